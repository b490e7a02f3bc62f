/*
 * Implements the client side of the IDSWS service contract as a WCF ClientBase proxy, with one
 * group of members for each trip query operation. Most operations come in three shapes: an
 * explicit IDSWS implementation that hands a request wrapper straight to base.Channel, a public
 * blocking method that builds that wrapper from one body object and returns the array inside the
 * response, and a public Task-returning method that builds the wrapper but hands back the whole
 * response wrapper. Each public method reaches the service by casting this to IDSWS and calling
 * the wrapper-typed member. No fields are declared here; the only state in play is the channel
 * that ClientBase holds.
 */
using RentaRa.RentaRaReference;

namespace RentaRa.RentaRaReference {
    public partial class DSWSClient : System.ServiceModel.ClientBase<IDSWS>, IDSWS {
        
        /// <summary>
        /// Task-returning entry point for the location barcode query: wraps the body object in a
        /// findTripsByLocationBarcodeRequest and returns the response wrapper as is, so callers
        /// read the trip data from the awaited result themselves.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsByLocationBarcodeResponse> findTripsByLocationBarcodeAsync(findTripsByLocationBarcode findTripsByLocationBarcode) {
            findTripsByLocationBarcodeRequest inValue = new findTripsByLocationBarcodeRequest();
            inValue.findTripsByLocationBarcode = findTripsByLocationBarcode;
            // The cast to IDSWS selects the interface member that takes the request wrapper, not
            // this public overload that takes the body type; the two share a name but differ in
            // parameter type.
            return ((IDSWS)(this)).findTripsByLocationBarcodeAsync(inValue);
        }
        
        /// <summary>
        /// Explicit interface implementation, reachable only through an IDSWS reference;
        /// EditorBrowsableState.Advanced hides it from default IntelliSense so users see the
        /// simpler body-typed overload first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsByPalletsFieldResponse IDSWS.findTripsByPalletsField(findTripsByPalletsFieldRequest request) {
            // Forwards the wrapper unchanged to the channel ClientBase manages; nothing here
            // catches, so communication, timeout or fault exceptions reach the caller.
            return base.Channel.findTripsByPalletsField(request);
        }
        
        /// <summary>
        /// Blocking pallets field query: builds the request wrapper, sends it through the
        /// interface, and returns the remoteTrip[] carried in the response.
        /// </summary>
        public remoteTrip[] findTripsByPalletsField(findTripsByPalletsField findTripsByPalletsField1) {
            findTripsByPalletsFieldRequest inValue = new findTripsByPalletsFieldRequest();
            inValue.findTripsByPalletsField = findTripsByPalletsField1;
            findTripsByPalletsFieldResponse retVal = ((IDSWS)(this)).findTripsByPalletsField(inValue);
            // Returns whatever the response member holds, with no copy and no null check, so a
            // reply without trips can come back null rather than as an empty array.
            return retVal.findTripsByPalletsFieldResponse1;
        }
        
        /// <summary>
        /// Task-based counterpart of the explicit member above, sending the same wrapper through
        /// the channel's asynchronous operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsByPalletsFieldResponse> IDSWS.findTripsByPalletsFieldAsync(findTripsByPalletsFieldRequest request) {
            return base.Channel.findTripsByPalletsFieldAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;findTripsByPalletsFieldResponse&gt;, not the array; after awaiting, read
        /// findTripsByPalletsFieldResponse1 to get the trips.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsByPalletsFieldResponse> findTripsByPalletsFieldAsync(findTripsByPalletsField findTripsByPalletsField) {
            findTripsByPalletsFieldRequest inValue = new findTripsByPalletsFieldRequest();
            inValue.findTripsByPalletsField = findTripsByPalletsField;
            return ((IDSWS)(this)).findTripsByPalletsFieldAsync(inValue);
        }
        
        /// <summary>
        /// Explicit IDSWS member for the reference-or-custom query; the public overload below
        /// routes through it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsByRefOrCustomResponse IDSWS.findTripsByRefOrCustom(findTripsByRefOrCustomRequest request) {
            return base.Channel.findTripsByRefOrCustom(request);
        }
        
        /// <summary>
        /// Blocking reference-or-custom query returning remoteTrip[]; the single argument becomes
        /// the wrapper's only field before the call.
        /// </summary>
        public remoteTrip[] findTripsByRefOrCustom(findTripsByRefOrCustom findTripsByRefOrCustom1) {
            findTripsByRefOrCustomRequest inValue = new findTripsByRefOrCustomRequest();
            inValue.findTripsByRefOrCustom = findTripsByRefOrCustom1;
            findTripsByRefOrCustomResponse retVal = ((IDSWS)(this)).findTripsByRefOrCustom(inValue);
            // The response member has a trailing 1 so its name differs from its enclosing type's
            // name, which C# requires; this member holds the trip array.
            return retVal.findTripsByRefOrCustomResponse1;
        }
        
        /// <summary>
        /// Async pass-through: hands the prepared wrapper to the channel and returns its task
        /// untouched.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsByRefOrCustomResponse> IDSWS.findTripsByRefOrCustomAsync(findTripsByRefOrCustomRequest request) {
            return base.Channel.findTripsByRefOrCustomAsync(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the response wrapper task; the caller unwraps
        /// findTripsByRefOrCustomResponse1 after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsByRefOrCustomResponse> findTripsByRefOrCustomAsync(findTripsByRefOrCustom findTripsByRefOrCustom) {
            findTripsByRefOrCustomRequest inValue = new findTripsByRefOrCustomRequest();
            inValue.findTripsByRefOrCustom = findTripsByRefOrCustom;
            return ((IDSWS)(this)).findTripsByRefOrCustomAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the detailed-by-date query, forwarding to the channel with no
        /// changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsDetailedByDateResponse IDSWS.findTripsDetailedByDate(findTripsDetailedByDateRequest request) {
            return base.Channel.findTripsDetailedByDate(request);
        }
        
        /// <summary>
        /// Blocking detailed-by-date query; unlike the basic trip queries it returns
        /// remoteTripDetailed[].
        /// </summary>
        public remoteTripDetailed[] findTripsDetailedByDate(findTripsDetailedByDate findTripsDetailedByDate1) {
            findTripsDetailedByDateRequest inValue = new findTripsDetailedByDateRequest();
            inValue.findTripsDetailedByDate = findTripsDetailedByDate1;
            // Going through the IDSWS cast keeps the sync and async paths on the same interface
            // members that talk to the channel.
            findTripsDetailedByDateResponse retVal = ((IDSWS)(this)).findTripsDetailedByDate(inValue);
            return retVal.findTripsDetailedByDateResponse1;
        }
        
        /// <summary>
        /// Async interface member for the detailed-by-date query; the returned task completes when
        /// the channel finishes the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsDetailedByDateResponse> IDSWS.findTripsDetailedByDateAsync(findTripsDetailedByDateRequest request) {
            return base.Channel.findTripsDetailedByDateAsync(request);
        }
        
        /// <summary>
        /// Returns the full findTripsDetailedByDateResponse; the remoteTripDetailed[] sits in its
        /// findTripsDetailedByDateResponse1 member.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsDetailedByDateResponse> findTripsDetailedByDateAsync(findTripsDetailedByDate findTripsDetailedByDate) {
            findTripsDetailedByDateRequest inValue = new findTripsDetailedByDateRequest();
            inValue.findTripsDetailedByDate = findTripsDetailedByDate;
            return ((IDSWS)(this)).findTripsDetailedByDateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the account-scoped detailed-by-date query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsDetailedByDateForAccountResponse IDSWS.findTripsDetailedByDateForAccount(findTripsDetailedByDateForAccountRequest request) {
            return base.Channel.findTripsDetailedByDateForAccount(request);
        }
        
        /// <summary>
        /// Blocking account-scoped detailed-by-date query: wraps the argument, calls through IDSWS
        /// and unwraps remoteTripDetailed[].
        /// </summary>
        public remoteTripDetailed[] findTripsDetailedByDateForAccount(findTripsDetailedByDateForAccount findTripsDetailedByDateForAccount1) {
            findTripsDetailedByDateForAccountRequest inValue = new findTripsDetailedByDateForAccountRequest();
            inValue.findTripsDetailedByDateForAccount = findTripsDetailedByDateForAccount1;
            findTripsDetailedByDateForAccountResponse retVal = ((IDSWS)(this)).findTripsDetailedByDateForAccount(inValue);
            // Unwraps the array; the wrapper is discarded, so any other data it held is lost to
            // this caller.
            return retVal.findTripsDetailedByDateForAccountResponse1;
        }
        
        /// <summary>
        /// Async channel call for the account-scoped detailed-by-date query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsDetailedByDateForAccountResponse> IDSWS.findTripsDetailedByDateForAccountAsync(findTripsDetailedByDateForAccountRequest request) {
            return base.Channel.findTripsDetailedByDateForAccountAsync(request);
        }
        
        /// <summary>
        /// Builds the wrapper and returns the response task; read
        /// findTripsDetailedByDateForAccountResponse1 from the result.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsDetailedByDateForAccountResponse> findTripsDetailedByDateForAccountAsync(findTripsDetailedByDateForAccount findTripsDetailedByDateForAccount) {
            findTripsDetailedByDateForAccountRequest inValue = new findTripsDetailedByDateForAccountRequest();
            inValue.findTripsDetailedByDateForAccount = findTripsDetailedByDateForAccount;
            return ((IDSWS)(this)).findTripsDetailedByDateForAccountAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the detailed-by-status query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsDetailedForStatusResponse IDSWS.findTripsDetailedForStatus(findTripsDetailedForStatusRequest request) {
            return base.Channel.findTripsDetailedForStatus(request);
        }
        
        /// <summary>
        /// Blocking detailed-by-status query returning remoteTripDetailed[]; the thread waits until
        /// the channel replies or throws.
        /// </summary>
        public remoteTripDetailed[] findTripsDetailedForStatus(findTripsDetailedForStatus findTripsDetailedForStatus1) {
            findTripsDetailedForStatusRequest inValue = new findTripsDetailedForStatusRequest();
            inValue.findTripsDetailedForStatus = findTripsDetailedForStatus1;
            findTripsDetailedForStatusResponse retVal = ((IDSWS)(this)).findTripsDetailedForStatus(inValue);
            // A reply with no trips reaches the caller in whatever form the response member holds,
            // so check for null as well as zero length.
            return retVal.findTripsDetailedForStatusResponse1;
        }
        
        /// <summary>
        /// Async interface member for the detailed-by-status query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsDetailedForStatusResponse> IDSWS.findTripsDetailedForStatusAsync(findTripsDetailedForStatusRequest request) {
            return base.Channel.findTripsDetailedForStatusAsync(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the whole response wrapper task rather than the unwrapped
        /// array.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsDetailedForStatusResponse> findTripsDetailedForStatusAsync(findTripsDetailedForStatus findTripsDetailedForStatus) {
            findTripsDetailedForStatusRequest inValue = new findTripsDetailedForStatusRequest();
            inValue.findTripsDetailedForStatus = findTripsDetailedForStatus;
            return ((IDSWS)(this)).findTripsDetailedForStatusAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the combined status-and-date detailed query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsDetailedForStatusAndDateResponse IDSWS.findTripsDetailedForStatusAndDate(findTripsDetailedForStatusAndDateRequest request) {
            return base.Channel.findTripsDetailedForStatusAndDate(request);
        }
        
        /// <summary>
        /// Blocking status-and-date query: the argument goes into the wrapper's single field and
        /// remoteTripDetailed[] comes back.
        /// </summary>
        public remoteTripDetailed[] findTripsDetailedForStatusAndDate(findTripsDetailedForStatusAndDate findTripsDetailedForStatusAndDate1) {
            findTripsDetailedForStatusAndDateRequest inValue = new findTripsDetailedForStatusAndDateRequest();
            inValue.findTripsDetailedForStatusAndDate = findTripsDetailedForStatusAndDate1;
            findTripsDetailedForStatusAndDateResponse retVal = ((IDSWS)(this)).findTripsDetailedForStatusAndDate(inValue);
            // The array is returned by reference from the response object; changing it changes
            // that response's array too.
            return retVal.findTripsDetailedForStatusAndDateResponse1;
        }
        
        /// <summary>
        /// Async channel call for the status-and-date detailed query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsDetailedForStatusAndDateResponse> IDSWS.findTripsDetailedForStatusAndDateAsync(findTripsDetailedForStatusAndDateRequest request) {
            return base.Channel.findTripsDetailedForStatusAndDateAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;findTripsDetailedForStatusAndDateResponse&gt;; await it and read
        /// findTripsDetailedForStatusAndDateResponse1.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsDetailedForStatusAndDateResponse> findTripsDetailedForStatusAndDateAsync(findTripsDetailedForStatusAndDate findTripsDetailedForStatusAndDate) {
            findTripsDetailedForStatusAndDateRequest inValue = new findTripsDetailedForStatusAndDateRequest();
            inValue.findTripsDetailedForStatusAndDate = findTripsDetailedForStatusAndDate;
            return ((IDSWS)(this)).findTripsDetailedForStatusAndDateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the detailed updated-since query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsDetailedUpdatedSinceResponse IDSWS.findTripsDetailedUpdatedSince(findTripsDetailedUpdatedSinceRequest request) {
            return base.Channel.findTripsDetailedUpdatedSince(request);
        }
        
        /// <summary>
        /// Blocking detailed updated-since query returning remoteTripDetailed[]; the body object is
        /// sent as is.
        /// </summary>
        public remoteTripDetailed[] findTripsDetailedUpdatedSince(findTripsDetailedUpdatedSince findTripsDetailedUpdatedSince1) {
            findTripsDetailedUpdatedSinceRequest inValue = new findTripsDetailedUpdatedSinceRequest();
            inValue.findTripsDetailedUpdatedSince = findTripsDetailedUpdatedSince1;
            findTripsDetailedUpdatedSinceResponse retVal = ((IDSWS)(this)).findTripsDetailedUpdatedSince(inValue);
            // Unwraps findTripsDetailedUpdatedSinceResponse1 from the reply before returning.
            return retVal.findTripsDetailedUpdatedSinceResponse1;
        }
        
        /// <summary>
        /// Async interface member for the detailed updated-since query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceResponse> IDSWS.findTripsDetailedUpdatedSinceAsync(findTripsDetailedUpdatedSinceRequest request) {
            return base.Channel.findTripsDetailedUpdatedSinceAsync(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the response wrapper task; unwrapping is left to the caller.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceResponse> findTripsDetailedUpdatedSinceAsync(findTripsDetailedUpdatedSince findTripsDetailedUpdatedSince) {
            findTripsDetailedUpdatedSinceRequest inValue = new findTripsDetailedUpdatedSinceRequest();
            inValue.findTripsDetailedUpdatedSince = findTripsDetailedUpdatedSince;
            return ((IDSWS)(this)).findTripsDetailedUpdatedSinceAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the date-limited variant of the detailed updated-since query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsDetailedUpdatedSinceDateLimitedResponse IDSWS.findTripsDetailedUpdatedSinceDateLimited(findTripsDetailedUpdatedSinceDateLimitedRequest request) {
            return base.Channel.findTripsDetailedUpdatedSinceDateLimited(request);
        }
        
        /// <summary>
        /// Blocking date-limited updated-since query: same wrap, call and unwrap steps, yielding
        /// remoteTripDetailed[].
        /// </summary>
        public remoteTripDetailed[] findTripsDetailedUpdatedSinceDateLimited(findTripsDetailedUpdatedSinceDateLimited findTripsDetailedUpdatedSinceDateLimited1) {
            findTripsDetailedUpdatedSinceDateLimitedRequest inValue = new findTripsDetailedUpdatedSinceDateLimitedRequest();
            inValue.findTripsDetailedUpdatedSinceDateLimited = findTripsDetailedUpdatedSinceDateLimited1;
            findTripsDetailedUpdatedSinceDateLimitedResponse retVal = ((IDSWS)(this)).findTripsDetailedUpdatedSinceDateLimited(inValue);
            // Returns the array from the date-limited response member without copying it.
            return retVal.findTripsDetailedUpdatedSinceDateLimitedResponse1;
        }
        
        /// <summary>
        /// Async channel call for the date-limited updated-since query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceDateLimitedResponse> IDSWS.findTripsDetailedUpdatedSinceDateLimitedAsync(findTripsDetailedUpdatedSinceDateLimitedRequest request) {
            return base.Channel.findTripsDetailedUpdatedSinceDateLimitedAsync(request);
        }
        
        /// <summary>
        /// Returns the whole findTripsDetailedUpdatedSinceDateLimitedResponse task; the caller
        /// reads findTripsDetailedUpdatedSinceDateLimitedResponse1.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceDateLimitedResponse> findTripsDetailedUpdatedSinceDateLimitedAsync(findTripsDetailedUpdatedSinceDateLimited findTripsDetailedUpdatedSinceDateLimited) {
            findTripsDetailedUpdatedSinceDateLimitedRequest inValue = new findTripsDetailedUpdatedSinceDateLimitedRequest();
            inValue.findTripsDetailedUpdatedSinceDateLimited = findTripsDetailedUpdatedSinceDateLimited;
            return ((IDSWS)(this)).findTripsDetailedUpdatedSinceDateLimitedAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the limited variant of the detailed updated-since query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsDetailedUpdatedSinceLimitedResponse IDSWS.findTripsDetailedUpdatedSinceLimited(findTripsDetailedUpdatedSinceLimitedRequest request) {
            return base.Channel.findTripsDetailedUpdatedSinceLimited(request);
        }
        
        /// <summary>
        /// Blocking limited updated-since query returning remoteTripDetailed[]; the argument is the
        /// wrapper's only content.
        /// </summary>
        public remoteTripDetailed[] findTripsDetailedUpdatedSinceLimited(findTripsDetailedUpdatedSinceLimited findTripsDetailedUpdatedSinceLimited1) {
            findTripsDetailedUpdatedSinceLimitedRequest inValue = new findTripsDetailedUpdatedSinceLimitedRequest();
            inValue.findTripsDetailedUpdatedSinceLimited = findTripsDetailedUpdatedSinceLimited1;
            findTripsDetailedUpdatedSinceLimitedResponse retVal = ((IDSWS)(this)).findTripsDetailedUpdatedSinceLimited(inValue);
            // Unwraps the limited updated-since array; a null response member is passed through
            // unchanged.
            return retVal.findTripsDetailedUpdatedSinceLimitedResponse1;
        }
        
        /// <summary>
        /// Async interface member for the limited updated-since query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceLimitedResponse> IDSWS.findTripsDetailedUpdatedSinceLimitedAsync(findTripsDetailedUpdatedSinceLimitedRequest request) {
            return base.Channel.findTripsDetailedUpdatedSinceLimitedAsync(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the response task; await it and read
        /// findTripsDetailedUpdatedSinceLimitedResponse1.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceLimitedResponse> findTripsDetailedUpdatedSinceLimitedAsync(findTripsDetailedUpdatedSinceLimited findTripsDetailedUpdatedSinceLimited) {
            findTripsDetailedUpdatedSinceLimitedRequest inValue = new findTripsDetailedUpdatedSinceLimitedRequest();
            inValue.findTripsDetailedUpdatedSinceLimited = findTripsDetailedUpdatedSinceLimited;
            return ((IDSWS)(this)).findTripsDetailedUpdatedSinceLimitedAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the account-by-date query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForAccountByDateResponse IDSWS.findTripsForAccountByDate(findTripsForAccountByDateRequest request) {
            return base.Channel.findTripsForAccountByDate(request);
        }
        
        /// <summary>
        /// Blocking account-by-date query; this one returns basic remoteTrip[] rather than detailed
        /// trips.
        /// </summary>
        public remoteTrip[] findTripsForAccountByDate(findTripsForAccountByDate findTripsForAccountByDate1) {
            findTripsForAccountByDateRequest inValue = new findTripsForAccountByDateRequest();
            inValue.findTripsForAccountByDate = findTripsForAccountByDate1;
            findTripsForAccountByDateResponse retVal = ((IDSWS)(this)).findTripsForAccountByDate(inValue);
            // Returns the remoteTrip[] held in findTripsForAccountByDateResponse1.
            return retVal.findTripsForAccountByDateResponse1;
        }
        
        /// <summary>
        /// Async channel call for the account-by-date query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForAccountByDateResponse> IDSWS.findTripsForAccountByDateAsync(findTripsForAccountByDateRequest request) {
            return base.Channel.findTripsForAccountByDateAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;findTripsForAccountByDateResponse&gt;, leaving the caller to take the
        /// array from the result.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForAccountByDateResponse> findTripsForAccountByDateAsync(findTripsForAccountByDate findTripsForAccountByDate) {
            findTripsForAccountByDateRequest inValue = new findTripsForAccountByDateRequest();
            inValue.findTripsForAccountByDate = findTripsForAccountByDate;
            return ((IDSWS)(this)).findTripsForAccountByDateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the account-by-delivered-date query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForAccountByDeliveredDateResponse IDSWS.findTripsForAccountByDeliveredDate(findTripsForAccountByDeliveredDateRequest request) {
            return base.Channel.findTripsForAccountByDeliveredDate(request);
        }
        
        /// <summary>
        /// Blocking account-by-delivered-date query returning remoteTrip[]; same wrap, call and
        /// unwrap sequence as the other blocking methods.
        /// </summary>
        public remoteTrip[] findTripsForAccountByDeliveredDate(findTripsForAccountByDeliveredDate findTripsForAccountByDeliveredDate1) {
            findTripsForAccountByDeliveredDateRequest inValue = new findTripsForAccountByDeliveredDateRequest();
            inValue.findTripsForAccountByDeliveredDate = findTripsForAccountByDeliveredDate1;
            findTripsForAccountByDeliveredDateResponse retVal = ((IDSWS)(this)).findTripsForAccountByDeliveredDate(inValue);
            // Unwraps the delivered-date array from its response wrapper.
            return retVal.findTripsForAccountByDeliveredDateResponse1;
        }
        
        /// <summary>
        /// Async interface member for the account-by-delivered-date query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForAccountByDeliveredDateResponse> IDSWS.findTripsForAccountByDeliveredDateAsync(findTripsForAccountByDeliveredDateRequest request) {
            return base.Channel.findTripsForAccountByDeliveredDateAsync(request);
        }
        
        /// <summary>
        /// Builds the wrapper and returns the whole response task; read
        /// findTripsForAccountByDeliveredDateResponse1 after awaiting.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForAccountByDeliveredDateResponse> findTripsForAccountByDeliveredDateAsync(findTripsForAccountByDeliveredDate findTripsForAccountByDeliveredDate) {
            findTripsForAccountByDeliveredDateRequest inValue = new findTripsForAccountByDeliveredDateRequest();
            inValue.findTripsForAccountByDeliveredDate = findTripsForAccountByDeliveredDate;
            return ((IDSWS)(this)).findTripsForAccountByDeliveredDateAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the account-with-client-reference query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForAccountWithClientReferenceResponse IDSWS.findTripsForAccountWithClientReference(findTripsForAccountWithClientReferenceRequest request) {
            return base.Channel.findTripsForAccountWithClientReference(request);
        }
        
        /// <summary>
        /// Blocking client-reference query; unlike the other account queries here it returns
        /// remoteTripDetailed[].
        /// </summary>
        public remoteTripDetailed[] findTripsForAccountWithClientReference(findTripsForAccountWithClientReference findTripsForAccountWithClientReference1) {
            findTripsForAccountWithClientReferenceRequest inValue = new findTripsForAccountWithClientReferenceRequest();
            inValue.findTripsForAccountWithClientReference = findTripsForAccountWithClientReference1;
            findTripsForAccountWithClientReferenceResponse retVal = ((IDSWS)(this)).findTripsForAccountWithClientReference(inValue);
            // Returns the detailed array from findTripsForAccountWithClientReferenceResponse1.
            return retVal.findTripsForAccountWithClientReferenceResponse1;
        }
        
        /// <summary>
        /// Async channel call for the client-reference query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForAccountWithClientReferenceResponse> IDSWS.findTripsForAccountWithClientReferenceAsync(findTripsForAccountWithClientReferenceRequest request) {
            return base.Channel.findTripsForAccountWithClientReferenceAsync(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the response wrapper task rather than the detailed array.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForAccountWithClientReferenceResponse> findTripsForAccountWithClientReferenceAsync(findTripsForAccountWithClientReference findTripsForAccountWithClientReference) {
            findTripsForAccountWithClientReferenceRequest inValue = new findTripsForAccountWithClientReferenceRequest();
            inValue.findTripsForAccountWithClientReference = findTripsForAccountWithClientReference;
            return ((IDSWS)(this)).findTripsForAccountWithClientReferenceAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the per-driver trip query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForDriverResponse IDSWS.findTripsForDriver(findTripsForDriverRequest request) {
            return base.Channel.findTripsForDriver(request);
        }
        
        /// <summary>
        /// Blocking per-driver query returning remoteTrip[]; the calling thread waits for the
        /// reply.
        /// </summary>
        public remoteTrip[] findTripsForDriver(findTripsForDriver findTripsForDriver1) {
            findTripsForDriverRequest inValue = new findTripsForDriverRequest();
            inValue.findTripsForDriver = findTripsForDriver1;
            findTripsForDriverResponse retVal = ((IDSWS)(this)).findTripsForDriver(inValue);
            // Unwraps findTripsForDriverResponse1; exceptions from the channel call above pass
            // straight through before this line runs.
            return retVal.findTripsForDriverResponse1;
        }
        
        /// <summary>
        /// Async interface member for the per-driver query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForDriverResponse> IDSWS.findTripsForDriverAsync(findTripsForDriverRequest request) {
            return base.Channel.findTripsForDriverAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;findTripsForDriverResponse&gt;; the caller takes the trips from
        /// findTripsForDriverResponse1.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForDriverResponse> findTripsForDriverAsync(findTripsForDriver findTripsForDriver) {
            findTripsForDriverRequest inValue = new findTripsForDriverRequest();
            inValue.findTripsForDriver = findTripsForDriver;
            return ((IDSWS)(this)).findTripsForDriverAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the detailed per-driver query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForDriverDetailedResponse IDSWS.findTripsForDriverDetailed(findTripsForDriverDetailedRequest request) {
            return base.Channel.findTripsForDriverDetailed(request);
        }
        
        /// <summary>
        /// Blocking detailed per-driver query; returns remoteTripDetailed[] instead of the basic
        /// remoteTrip[] of findTripsForDriver.
        /// </summary>
        public remoteTripDetailed[] findTripsForDriverDetailed(findTripsForDriverDetailed findTripsForDriverDetailed1) {
            findTripsForDriverDetailedRequest inValue = new findTripsForDriverDetailedRequest();
            inValue.findTripsForDriverDetailed = findTripsForDriverDetailed1;
            findTripsForDriverDetailedResponse retVal = ((IDSWS)(this)).findTripsForDriverDetailed(inValue);
            // Returns the detailed driver array held in the response.
            return retVal.findTripsForDriverDetailedResponse1;
        }
        
        /// <summary>
        /// Async channel call for the detailed per-driver query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForDriverDetailedResponse> IDSWS.findTripsForDriverDetailedAsync(findTripsForDriverDetailedRequest request) {
            return base.Channel.findTripsForDriverDetailedAsync(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the whole response task for the detailed per-driver query.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForDriverDetailedResponse> findTripsForDriverDetailedAsync(findTripsForDriverDetailed findTripsForDriverDetailed) {
            findTripsForDriverDetailedRequest inValue = new findTripsForDriverDetailedRequest();
            inValue.findTripsForDriverDetailed = findTripsForDriverDetailed;
            return ((IDSWS)(this)).findTripsForDriverDetailedAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the optimised per-driver query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForDriverOptimisedResponse IDSWS.findTripsForDriverOptimised(findTripsForDriverOptimisedRequest request) {
            return base.Channel.findTripsForDriverOptimised(request);
        }
        
        /// <summary>
        /// Blocking optimised per-driver query returning remoteTrip[]; wrapping and unwrapping
        /// match the plain driver query.
        /// </summary>
        public remoteTrip[] findTripsForDriverOptimised(findTripsForDriverOptimised findTripsForDriverOptimised1) {
            findTripsForDriverOptimisedRequest inValue = new findTripsForDriverOptimisedRequest();
            inValue.findTripsForDriverOptimised = findTripsForDriverOptimised1;
            findTripsForDriverOptimisedResponse retVal = ((IDSWS)(this)).findTripsForDriverOptimised(inValue);
            // Unwraps findTripsForDriverOptimisedResponse1 and returns it unchanged.
            return retVal.findTripsForDriverOptimisedResponse1;
        }
        
        /// <summary>
        /// Async interface member for the optimised per-driver query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForDriverOptimisedResponse> IDSWS.findTripsForDriverOptimisedAsync(findTripsForDriverOptimisedRequest request) {
            return base.Channel.findTripsForDriverOptimisedAsync(request);
        }
        
        /// <summary>
        /// Returns the response wrapper task; await it and read
        /// findTripsForDriverOptimisedResponse1.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForDriverOptimisedResponse> findTripsForDriverOptimisedAsync(findTripsForDriverOptimised findTripsForDriverOptimised) {
            findTripsForDriverOptimisedRequest inValue = new findTripsForDriverOptimisedRequest();
            inValue.findTripsForDriverOptimised = findTripsForDriverOptimised;
            return ((IDSWS)(this)).findTripsForDriverOptimisedAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the driver summary query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForDriverSummaryResponse IDSWS.findTripsForDriverSummary(findTripsForDriverSummaryRequest request) {
            return base.Channel.findTripsForDriverSummary(request);
        }
        
        /// <summary>
        /// Blocking driver summary query; it is the only method here that returns
        /// summaryTripEntry[] rather than a trip array.
        /// </summary>
        public summaryTripEntry[] findTripsForDriverSummary(findTripsForDriverSummary findTripsForDriverSummary1) {
            findTripsForDriverSummaryRequest inValue = new findTripsForDriverSummaryRequest();
            inValue.findTripsForDriverSummary = findTripsForDriverSummary1;
            findTripsForDriverSummaryResponse retVal = ((IDSWS)(this)).findTripsForDriverSummary(inValue);
            // Returns the summaryTripEntry[] from the summary response wrapper.
            return retVal.findTripsForDriverSummaryResponse1;
        }
        
        /// <summary>
        /// Async channel call for the driver summary query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForDriverSummaryResponse> IDSWS.findTripsForDriverSummaryAsync(findTripsForDriverSummaryRequest request) {
            return base.Channel.findTripsForDriverSummaryAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;findTripsForDriverSummaryResponse&gt;; the summary entries are in
        /// findTripsForDriverSummaryResponse1.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForDriverSummaryResponse> findTripsForDriverSummaryAsync(findTripsForDriverSummary findTripsForDriverSummary) {
            findTripsForDriverSummaryRequest inValue = new findTripsForDriverSummaryRequest();
            inValue.findTripsForDriverSummary = findTripsForDriverSummary;
            return ((IDSWS)(this)).findTripsForDriverSummaryAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the invoice trip query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForInvoiceResponse IDSWS.findTripsForInvoice(findTripsForInvoiceRequest request) {
            return base.Channel.findTripsForInvoice(request);
        }
        
        /// <summary>
        /// Blocking invoice query returning remoteTripDetailed[]; compare
        /// findTripsForInvoiceIgnorAccount below, which returns basic remoteTrip[].
        /// </summary>
        public remoteTripDetailed[] findTripsForInvoice(findTripsForInvoice findTripsForInvoice1) {
            findTripsForInvoiceRequest inValue = new findTripsForInvoiceRequest();
            inValue.findTripsForInvoice = findTripsForInvoice1;
            findTripsForInvoiceResponse retVal = ((IDSWS)(this)).findTripsForInvoice(inValue);
            // Unwraps the detailed invoice trips from findTripsForInvoiceResponse1.
            return retVal.findTripsForInvoiceResponse1;
        }
        
        /// <summary>
        /// Async interface member for the invoice query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForInvoiceResponse> IDSWS.findTripsForInvoiceAsync(findTripsForInvoiceRequest request) {
            return base.Channel.findTripsForInvoiceAsync(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the whole response task for the invoice query.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForInvoiceResponse> findTripsForInvoiceAsync(findTripsForInvoice findTripsForInvoice) {
            findTripsForInvoiceRequest inValue = new findTripsForInvoiceRequest();
            inValue.findTripsForInvoice = findTripsForInvoice;
            return ((IDSWS)(this)).findTripsForInvoiceAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the invoice query variant whose name includes IgnorAccount.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsForInvoiceIgnorAccountResponse IDSWS.findTripsForInvoiceIgnorAccount(findTripsForInvoiceIgnorAccountRequest request) {
            return base.Channel.findTripsForInvoiceIgnorAccount(request);
        }
        
        /// <summary>
        /// Blocking call for that variant; it returns remoteTrip[], not the detailed array of
        /// findTripsForInvoice.
        /// </summary>
        public remoteTrip[] findTripsForInvoiceIgnorAccount(findTripsForInvoiceIgnorAccount findTripsForInvoiceIgnorAccount1) {
            findTripsForInvoiceIgnorAccountRequest inValue = new findTripsForInvoiceIgnorAccountRequest();
            inValue.findTripsForInvoiceIgnorAccount = findTripsForInvoiceIgnorAccount1;
            findTripsForInvoiceIgnorAccountResponse retVal = ((IDSWS)(this)).findTripsForInvoiceIgnorAccount(inValue);
            // Returns the array from findTripsForInvoiceIgnorAccountResponse1 as received.
            return retVal.findTripsForInvoiceIgnorAccountResponse1;
        }
        
        /// <summary>
        /// Async channel call for the IgnorAccount invoice variant.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsForInvoiceIgnorAccountResponse> IDSWS.findTripsForInvoiceIgnorAccountAsync(findTripsForInvoiceIgnorAccountRequest request) {
            return base.Channel.findTripsForInvoiceIgnorAccountAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;findTripsForInvoiceIgnorAccountResponse&gt;; the caller unwraps
        /// findTripsForInvoiceIgnorAccountResponse1.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsForInvoiceIgnorAccountResponse> findTripsForInvoiceIgnorAccountAsync(findTripsForInvoiceIgnorAccount findTripsForInvoiceIgnorAccount) {
            findTripsForInvoiceIgnorAccountRequest inValue = new findTripsForInvoiceIgnorAccountRequest();
            inValue.findTripsForInvoiceIgnorAccount = findTripsForInvoiceIgnorAccount;
            return ((IDSWS)(this)).findTripsForInvoiceIgnorAccountAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the basic updated-since query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsUpdatedSinceResponse IDSWS.findTripsUpdatedSince(findTripsUpdatedSinceRequest request) {
            return base.Channel.findTripsUpdatedSince(request);
        }
        
        /// <summary>
        /// Blocking updated-since query returning remoteTrip[]; findTripsDetailedUpdatedSince above
        /// is the detailed counterpart.
        /// </summary>
        public remoteTrip[] findTripsUpdatedSince(findTripsUpdatedSince findTripsUpdatedSince1) {
            findTripsUpdatedSinceRequest inValue = new findTripsUpdatedSinceRequest();
            inValue.findTripsUpdatedSince = findTripsUpdatedSince1;
            findTripsUpdatedSinceResponse retVal = ((IDSWS)(this)).findTripsUpdatedSince(inValue);
            // Unwraps findTripsUpdatedSinceResponse1 from the reply.
            return retVal.findTripsUpdatedSinceResponse1;
        }
        
        /// <summary>
        /// Async interface member for the basic updated-since query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsUpdatedSinceResponse> IDSWS.findTripsUpdatedSinceAsync(findTripsUpdatedSinceRequest request) {
            return base.Channel.findTripsUpdatedSinceAsync(request);
        }
        
        /// <summary>
        /// Wraps the body and returns the response wrapper task rather than the array.
        /// </summary>
        public System.Threading.Tasks.Task<findTripsUpdatedSinceResponse> findTripsUpdatedSinceAsync(findTripsUpdatedSince findTripsUpdatedSince) {
            findTripsUpdatedSinceRequest inValue = new findTripsUpdatedSinceRequest();
            inValue.findTripsUpdatedSince = findTripsUpdatedSince;
            return ((IDSWS)(this)).findTripsUpdatedSinceAsync(inValue);
        }
        
        /// <summary>
        /// Explicit member for the updated-trips query, forwarding the wrapper to the channel
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findUpdatedTripsResponse IDSWS.findUpdatedTrips(findUpdatedTripsRequest request) {
            return base.Channel.findUpdatedTrips(request);
        }
        
        /// <summary>
        /// Blocking updated-trips query returning remoteTrip[] through the same wrap, interface
        /// call and unwrap steps.
        /// </summary>
        public remoteTrip[] findUpdatedTrips(findUpdatedTrips findUpdatedTrips1) {
            findUpdatedTripsRequest inValue = new findUpdatedTripsRequest();
            inValue.findUpdatedTrips = findUpdatedTrips1;
            findUpdatedTripsResponse retVal = ((IDSWS)(this)).findUpdatedTrips(inValue);
            // Returns findUpdatedTripsResponse1; a null member reaches the caller as null.
            return retVal.findUpdatedTripsResponse1;
        }
        
        /// <summary>
        /// Async channel call for the updated-trips query.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findUpdatedTripsResponse> IDSWS.findUpdatedTripsAsync(findUpdatedTripsRequest request) {
            return base.Channel.findUpdatedTripsAsync(request);
        }
        
        /// <summary>
        /// Returns Task&lt;findUpdatedTripsResponse&gt;; await it and read
        /// findUpdatedTripsResponse1 to get the trips.
        /// </summary>
        public System.Threading.Tasks.Task<findUpdatedTripsResponse> findUpdatedTripsAsync(findUpdatedTrips findUpdatedTrips) {
            findUpdatedTripsRequest inValue = new findUpdatedTripsRequest();
            inValue.findUpdatedTrips = findUpdatedTrips;
            return ((IDSWS)(this)).findUpdatedTripsAsync(inValue);
        }
    }
}
