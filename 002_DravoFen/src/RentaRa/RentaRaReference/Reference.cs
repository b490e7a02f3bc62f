// The DSWS service reference (generated style): the IDSWS contract, its channel and the part of
// DSWSClient that DSWSClient.cs does not hold. Message contracts and types: Reference.Types.cs.
// Service XML namespace: http://dsws.rentara/
namespace RentaRa.RentaRaReference {
    
    /// <summary>
    /// IDSWS is the contract WCF builds client channels from, and each method is one service
    /// operation. The Namespace set here is the contract's XML namespace, which WCF uses as the
    /// default for names it derives from the contract, so it has to agree with the service's own
    /// description.
    /// </summary>
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://dsws.rentara/")]
    public interface IDSWS {
        
        /// <summary>
        /// Every operation repeats this attribute pair. XmlSerializerFormat makes WCF serialize the
        /// request and response wrappers with XmlSerializer instead of the data contract
        /// serializer. SupportFaults=true applies XmlSerializer to fault detail as well. Each
        /// synchronous member takes exactly one request wrapper and returns exactly one response
        /// wrapper, and DSWSClient adds a public method that hides both wrappers from callers.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addAccountResponse1 addAccount(addAccountRequest request);
        
        /// <summary>
        /// Here the suffixed type addAddressToGroupResponse1 is the wrapper, and the unsuffixed
        /// addAddressToGroupResponse is its body, as DSWSClient.addAddressToGroup shows. From
        /// findAccount onward this is often reversed, so a type's name alone does not tell which of
        /// the pair is the wrapper.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addAddressToGroupResponse1 addAddressToGroup(addAddressToGroupRequest request);
        
        /// <summary>
        /// addTrip has the same shape as addAccount: the suffixed wrapper carries an
        /// addTripResponse body object, not an array, and that object is what DSWSClient.addTrip
        /// hands back.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addTripResponse1 addTrip(addTripRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        addUserResponse1 addUser(addUserRequest request);
        
        /// <summary>
        /// calculateTrip is a plain request and reply like the add operations, with
        /// calculateTripResponse1 as wrapper and calculateTripResponse as the body returned by the
        /// client method.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        calculateTripResponse1 calculateTrip(calculateTripRequest request);
        
        /// <summary>
        /// The naming flips here. The wrapper is findAccountResponse, and its body is the member
        /// findAccountResponse1, a remoteAccountValue array. DSWSClient.findAccount returns that
        /// array directly.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findAccountResponse findAccount(findAccountRequest request);
        
        /// <summary>
        /// The body of this reply is a remoteTripDetailed array.
        /// findAllTripsDetailedForClaimByReference and findUpdatedTripsDetailed return the same
        /// element type, so code that reads one of these results can read the others.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findActiveTripsDetailedResponse findActiveTripsDetailed(findActiveTripsDetailedRequest request);
        
        /// <summary>
        /// Replies with a remoteAccountValue array, the same element type as findAccount and
        /// getAccounts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findAllAccountsForCarrierResponse findAllAccountsForCarrier(findAllAccountsForCarrierRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findAllTripsDetailedForClaimByReferenceResponse findAllTripsDetailedForClaimByReference(findAllTripsDetailedForClaimByReferenceRequest request);
        
        /// <summary>
        /// The body is a remoteAddressGroupMember array. The two findCommonAddresses operations
        /// below return remoteCommonAddress arrays instead, so group results and address results
        /// are different types.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findCommonAddressGroupsResponse findCommonAddressGroups(findCommonAddressGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findCommonAddressesForAccountResponse findCommonAddressesForAccount(findCommonAddressesForAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findCommonAddressesForGroupResponse findCommonAddressesForGroup(findCommonAddressesForGroupRequest request);
        
        /// <summary>
        /// findTripDetailed returns to the suffixed-wrapper shape. Its body is a
        /// findTripDetailedResponse object rather than an array, and DSWSClient.findTripDetailed
        /// returns that object.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripDetailedResponse1 findTripDetailed(findTripDetailedRequest request);
        
        /// <summary>
        /// Same shape as findTripDetailed: the wrapper
        /// findTripDetailedForAccountWithTripIdResponse1 carries a body of the unsuffixed type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripDetailedForAccountWithTripIdResponse1 findTripDetailedForAccountWithTripId(findTripDetailedForAccountWithTripIdRequest request);
        
        /// <summary>
        /// findTripsByLocationBarcode starts a run of operations that are declared twice, once
        /// blocking and once returning a Task. The run continues without a gap through
        /// findUpdatedTrips, and each pair reuses one request wrapper and one response wrapper.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsByLocationBarcodeResponse findTripsByLocationBarcode(findTripsByLocationBarcodeRequest request);
        
        /// <summary>
        /// WCF treats a Task-returning method named with the Async suffix and the synchronous
        /// method of the same base name as one operation. The two declarations therefore share the
        /// same request wrapper, response wrapper and attributes. Changing one without the other
        /// gives WCF two differing descriptions of a single operation.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsByLocationBarcodeResponse> findTripsByLocationBarcodeAsync(findTripsByLocationBarcodeRequest request);
        
        /// <summary>
        /// Like every pair in this run, findTripsByPalletsField has one wrapper type per direction,
        /// and those types decide the XML exchanged, whichever of the two methods is called.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsByPalletsFieldResponse findTripsByPalletsField(findTripsByPalletsFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsByPalletsFieldResponse> findTripsByPalletsFieldAsync(findTripsByPalletsFieldRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsByRefOrCustomResponse findTripsByRefOrCustom(findTripsByRefOrCustomRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsByRefOrCustomResponse> findTripsByRefOrCustomAsync(findTripsByRefOrCustomRequest request);
        
        /// <summary>
        /// The date-based find operations from here on each have their own request wrapper. Adding
        /// a field to one of them changes only that operation's message, not its neighbours'.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsDetailedByDateResponse findTripsDetailedByDate(findTripsDetailedByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsDetailedByDateResponse> findTripsDetailedByDateAsync(findTripsDetailedByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsDetailedByDateForAccountResponse findTripsDetailedByDateForAccount(findTripsDetailedByDateForAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsDetailedByDateForAccountResponse> findTripsDetailedByDateForAccountAsync(findTripsDetailedByDateForAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsDetailedForStatusResponse findTripsDetailedForStatus(findTripsDetailedForStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsDetailedForStatusResponse> findTripsDetailedForStatusAsync(findTripsDetailedForStatusRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsDetailedForStatusAndDateResponse findTripsDetailedForStatusAndDate(findTripsDetailedForStatusAndDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsDetailedForStatusAndDateResponse> findTripsDetailedForStatusAndDateAsync(findTripsDetailedForStatusAndDateRequest request);
        
        /// <summary>
        /// findTripsDetailedUpdatedSince, findTripsDetailedUpdatedSinceDateLimited and
        /// findTripsDetailedUpdatedSinceLimited are three separate operations, each with its own
        /// wrapper pair and Task twin. Any difference between them lies in their request and
        /// response wrappers, not in anything declared here.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsDetailedUpdatedSinceResponse findTripsDetailedUpdatedSince(findTripsDetailedUpdatedSinceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceResponse> findTripsDetailedUpdatedSinceAsync(findTripsDetailedUpdatedSinceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsDetailedUpdatedSinceDateLimitedResponse findTripsDetailedUpdatedSinceDateLimited(findTripsDetailedUpdatedSinceDateLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceDateLimitedResponse> findTripsDetailedUpdatedSinceDateLimitedAsync(findTripsDetailedUpdatedSinceDateLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsDetailedUpdatedSinceLimitedResponse findTripsDetailedUpdatedSinceLimited(findTripsDetailedUpdatedSinceLimitedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsDetailedUpdatedSinceLimitedResponse> findTripsDetailedUpdatedSinceLimitedAsync(findTripsDetailedUpdatedSinceLimitedRequest request);
        
        /// <summary>
        /// findTripsForAccountByDate and findTripsForAccountByDeliveredDate are separate operations
        /// with separate wrappers, so a caller picks one by method and cannot switch between them
        /// through a parameter.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForAccountByDateResponse findTripsForAccountByDate(findTripsForAccountByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForAccountByDateResponse> findTripsForAccountByDateAsync(findTripsForAccountByDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForAccountByDeliveredDateResponse findTripsForAccountByDeliveredDate(findTripsForAccountByDeliveredDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForAccountByDeliveredDateResponse> findTripsForAccountByDeliveredDateAsync(findTripsForAccountByDeliveredDateRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForAccountWithClientReferenceResponse findTripsForAccountWithClientReference(findTripsForAccountWithClientReferenceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForAccountWithClientReferenceResponse> findTripsForAccountWithClientReferenceAsync(findTripsForAccountWithClientReferenceRequest request);
        
        /// <summary>
        /// The four findTripsForDriver operations that follow are separate service operations, each
        /// with its own wrapper pair and Task twin. The shape of each result is fixed by its
        /// response wrapper.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForDriverResponse findTripsForDriver(findTripsForDriverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForDriverResponse> findTripsForDriverAsync(findTripsForDriverRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForDriverDetailedResponse findTripsForDriverDetailed(findTripsForDriverDetailedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForDriverDetailedResponse> findTripsForDriverDetailedAsync(findTripsForDriverDetailedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForDriverOptimisedResponse findTripsForDriverOptimised(findTripsForDriverOptimisedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForDriverOptimisedResponse> findTripsForDriverOptimisedAsync(findTripsForDriverOptimisedRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForDriverSummaryResponse findTripsForDriverSummary(findTripsForDriverSummaryRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForDriverSummaryResponse> findTripsForDriverSummaryAsync(findTripsForDriverSummaryRequest request);
        
        /// <summary>
        /// findTripsForInvoice and findTripsForInvoiceIgnorAccount each have their own request
        /// wrapper, so what each sends is decided by its own wrapper type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForInvoiceResponse findTripsForInvoice(findTripsForInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForInvoiceResponse> findTripsForInvoiceAsync(findTripsForInvoiceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsForInvoiceIgnorAccountResponse findTripsForInvoiceIgnorAccount(findTripsForInvoiceIgnorAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsForInvoiceIgnorAccountResponse> findTripsForInvoiceIgnorAccountAsync(findTripsForInvoiceIgnorAccountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findTripsUpdatedSinceResponse findTripsUpdatedSince(findTripsUpdatedSinceRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findTripsUpdatedSinceResponse> findTripsUpdatedSinceAsync(findTripsUpdatedSinceRequest request);
        
        /// <summary>
        /// findUpdatedTrips is the last operation in the contract declared with a Task twin.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findUpdatedTripsResponse findUpdatedTrips(findUpdatedTripsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        System.Threading.Tasks.Task<findUpdatedTripsResponse> findUpdatedTripsAsync(findUpdatedTripsRequest request);
        
        /// <summary>
        /// findUpdatedTripsDetailed has no Task-returning counterpart in the contract, so callers
        /// have only the blocking form. Its body is a remoteTripDetailed array, as
        /// DSWSClient.findUpdatedTripsDetailed shows.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findUpdatedTripsDetailedResponse findUpdatedTripsDetailed(findUpdatedTripsDetailedRequest request);
        
        /// <summary>
        /// findUser and findUserForResellersClientLogin use the suffixed-wrapper shape again:
        /// findUserResponse1 carries a findUserResponse body.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findUserResponse1 findUser(findUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        findUserForResellersClientLoginResponse1 findUserForResellersClientLogin(findUserForResellersClientLoginRequest request);
        
        /// <summary>
        /// The get operations that return lists use unsuffixed wrappers whose member with the 1
        /// suffix holds an array. For getAccounts that array is remoteAccountValue.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAccountsResponse getAccounts(getAccountsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAllChargesForResellerResponse getAllChargesForReseller(getAllChargesForResellerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAllUserRolesForResellerResponse getAllUserRolesForReseller(getAllUserRolesForResellerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getAllUsersForResellersAccountsResponse getAllUsersForResellersAccounts(getAllUsersForResellersAccountsRequest request);
        
        /// <summary>
        /// getDrivers replies with a remoteUserValue array, the same element type as getUsers and
        /// getAllUsersForResellersAccounts.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getDriversResponse getDrivers(getDriversRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getPackageTypesForResellerResponse getPackageTypesForReseller(getPackageTypesForResellerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getResellerAccountForResellersClientLoginResponse1 getResellerAccountForResellersClientLogin(getResellerAccountForResellersClientLoginRequest request);
        
        /// <summary>
        /// The body of getResellerPrefs is a plain string array, with no element type of its own.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getResellerPrefsResponse getResellerPrefs(getResellerPrefsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getServiceLevelsForResellerResponse getServiceLevelsForReseller(getServiceLevelsForResellerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUserPrefsResponse getUserPrefs(getUserPrefsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getUsersResponse getUsers(getUsersRequest request);
        
        /// <summary>
        /// getZoneForPC breaks from its neighbours: it uses a suffixed wrapper, and its body is a
        /// getZoneForPCResponse object, while getZonesForReseller replies with a zoneValue array.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getZoneForPCResponse1 getZoneForPC(getZoneForPCRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        getZonesForResellerResponse getZonesForReseller(getZonesForResellerRequest request);
        
        /// <summary>
        /// removeAddressFromGroup, saveResellerPrefs and setUserPrefs all reply through suffixed
        /// wrappers whose body is an object of the unsuffixed response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        removeAddressFromGroupResponse1 removeAddressFromGroup(removeAddressFromGroupRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        saveResellerPrefsResponse1 saveResellerPrefs(saveResellerPrefsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        setUserPrefsResponse1 setUserPrefs(setUserPrefsRequest request);
        
        /// <summary>
        /// updateAccount follows the suffixed-wrapper shape, like addAccount.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateAccountResponse1 updateAccount(updateAccountRequest request);
        
        /// <summary>
        /// The three update-for-reseller operations each reply with an array of the same element
        /// type their get counterpart returns: customTripCharge for charges, remotePackageValue for
        /// package types and serviceValue for service levels. Code that reads the get result can
        /// therefore read the update result too.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateChargesForResellerResponse updateChargesForReseller(updateChargesForResellerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updatePackageTypesForResellerResponse updatePackageTypesForReseller(updatePackageTypesForResellerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateServiceLevelsForResellerResponse updateServiceLevelsForReseller(updateServiceLevelsForResellerRequest request);
        
        /// <summary>
        /// updateTripDetailedQuick and updateUserQuick both use suffixed wrappers whose body is an
        /// object of the unsuffixed response type.
        /// </summary>
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateTripDetailedQuickResponse1 updateTripDetailedQuick(updateTripDetailedQuickRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        updateUserQuickResponse1 updateUserQuick(updateUserQuickRequest request);
    }
    
    /// <summary>
    /// IDSWSChannel joins the contract with IClientChannel, so one reference can both call the
    /// operations and be opened, closed or aborted as a channel. This is the form
    /// ChannelFactory&lt;IDSWSChannel&gt; hands out when channels are created without DSWSClient.
    /// </summary>
    public interface IDSWSChannel : IDSWS, System.ServiceModel.IClientChannel {
    }
    
    public partial class DSWSClient : System.ServiceModel.ClientBase<IDSWS>, IDSWS {
        
        /// <summary>
        /// DSWSClient derives from ClientBase&lt;IDSWS&gt;, which owns the channel factory and the
        /// channel that every method below uses. This constructor takes the client endpoint
        /// configured for IDSWS from the application configuration. If none is found, or more than
        /// one, WCF raises InvalidOperationException.
        /// </summary>
        public DSWSClient() {
        }
        
        /// <summary>
        /// The name must match the name of a client endpoint element for IDSWS in the
        /// configuration, and the binding and address come from that element. Naming the endpoint
        /// avoids the ambiguity the parameterless constructor fails on when several endpoints
        /// exist.
        /// </summary>
        public DSWSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <summary>
        /// The binding and address are given in code, and no endpoint is read from configuration.
        /// The binding has to fit what the service expects, such as message version and security,
        /// or calls fail at run time with a communication or protocol exception.
        /// </summary>
        public DSWSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// The explicit implementations take and return the message wrappers and only forward to
        /// the channel. EditorBrowsable(Advanced) hides them from the default member list in
        /// editors, so callers are steered to the public unwrapping method that follows each one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addAccountResponse1 IDSWS.addAccount(addAccountRequest request) {
            // base.Channel is created on first use and opened by the first call. A SOAP fault
            // reply surfaces as a FaultException thrown from this call. A transport failure can
            // leave the client faulted, after which further calls fail, and the client must be
            // aborted and replaced.
            return base.Channel.addAccount(request);
        }
        
        /// <summary>
        /// The public form of addAccount wraps the argument in a new request, sends it, and returns
        /// only the body of the reply. The argument is not checked, so a null addAccount1 goes into
        /// the request unchanged.
        /// </summary>
        public addAccountResponse addAccount(addAccount addAccount1) {
            // A fresh request wrapper is built for every call, so one call's wrapper is never
            // reused by another call.
            addAccountRequest inValue = new addAccountRequest();
            inValue.addAccount = addAccount1;
            // The cast to IDSWS is required. The explicit implementation has no public name on
            // DSWSClient, so a plain call to addAccount with a request wrapper would not compile
            // against the public overload.
            addAccountResponse1 retVal = ((IDSWS)(this)).addAccount(inValue);
            // Only the body member is returned and the wrapper is dropped. Nothing here catches
            // exceptions, so faults and timeouts reach the caller unchanged. If retVal were null,
            // reading its member would throw NullReferenceException.
            return retVal.addAccountResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addAddressToGroupResponse1 IDSWS.addAddressToGroup(addAddressToGroupRequest request) {
            return base.Channel.addAddressToGroup(request);
        }
        
        /// <summary>
        /// The same three steps as addAccount: wrap, call through IDSWS, then return the reply's
        /// addAddressToGroupResponse member, which is the body object rather than the wrapper.
        /// </summary>
        public addAddressToGroupResponse addAddressToGroup(addAddressToGroup addAddressToGroup1) {
            addAddressToGroupRequest inValue = new addAddressToGroupRequest();
            inValue.addAddressToGroup = addAddressToGroup1;
            addAddressToGroupResponse1 retVal = ((IDSWS)(this)).addAddressToGroup(inValue);
            return retVal.addAddressToGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addTripResponse1 IDSWS.addTrip(addTripRequest request) {
            return base.Channel.addTrip(request);
        }
        
        /// <summary>
        /// addTrip follows the same path, and the caller receives the addTripResponse object taken
        /// out of addTripResponse1.
        /// </summary>
        public addTripResponse addTrip(addTrip addTrip1) {
            addTripRequest inValue = new addTripRequest();
            inValue.addTrip = addTrip1;
            addTripResponse1 retVal = ((IDSWS)(this)).addTrip(inValue);
            return retVal.addTripResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        addUserResponse1 IDSWS.addUser(addUserRequest request) {
            return base.Channel.addUser(request);
        }
        
        /// <summary>
        /// For addUser, the request carries the addUser object as given, and the return is the
        /// addUserResponse member of the suffixed wrapper.
        /// </summary>
        public addUserResponse addUser(addUser addUser1) {
            addUserRequest inValue = new addUserRequest();
            inValue.addUser = addUser1;
            addUserResponse1 retVal = ((IDSWS)(this)).addUser(inValue);
            return retVal.addUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        calculateTripResponse1 IDSWS.calculateTrip(calculateTripRequest request) {
            return base.Channel.calculateTrip(request);
        }
        
        /// <summary>
        /// calculateTrip goes through the same wrap, call and unwrap steps. The caller sees the
        /// calculateTripResponse body, not the wrapper.
        /// </summary>
        public calculateTripResponse calculateTrip(calculateTrip calculateTrip1) {
            calculateTripRequest inValue = new calculateTripRequest();
            inValue.calculateTrip = calculateTrip1;
            calculateTripResponse1 retVal = ((IDSWS)(this)).calculateTrip(inValue);
            return retVal.calculateTripResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findAccountResponse IDSWS.findAccount(findAccountRequest request) {
            return base.Channel.findAccount(request);
        }
        
        /// <summary>
        /// Tracing findAccount: the argument goes into findAccountRequest.findAccount, the channel
        /// returns a findAccountResponse wrapper, and its findAccountResponse1 member, a
        /// remoteAccountValue array, is returned.
        /// </summary>
        public remoteAccountValue[] findAccount(findAccount findAccount1) {
            findAccountRequest inValue = new findAccountRequest();
            inValue.findAccount = findAccount1;
            findAccountResponse retVal = ((IDSWS)(this)).findAccount(inValue);
            // The array reference is returned as received. No copy is made here, and a null is not
            // replaced with an empty array, so callers should handle both null and empty.
            return retVal.findAccountResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findActiveTripsDetailedResponse IDSWS.findActiveTripsDetailed(findActiveTripsDetailedRequest request) {
            return base.Channel.findActiveTripsDetailed(request);
        }
        
        /// <summary>
        /// The same unwrapping as findAccount, yielding the remoteTripDetailed array held in
        /// findActiveTripsDetailedResponse1.
        /// </summary>
        public remoteTripDetailed[] findActiveTripsDetailed(findActiveTripsDetailed findActiveTripsDetailed1) {
            findActiveTripsDetailedRequest inValue = new findActiveTripsDetailedRequest();
            inValue.findActiveTripsDetailed = findActiveTripsDetailed1;
            findActiveTripsDetailedResponse retVal = ((IDSWS)(this)).findActiveTripsDetailed(inValue);
            return retVal.findActiveTripsDetailedResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findAllAccountsForCarrierResponse IDSWS.findAllAccountsForCarrier(findAllAccountsForCarrierRequest request) {
            return base.Channel.findAllAccountsForCarrier(request);
        }
        
        /// <summary>
        /// The result is a remoteAccountValue array, so it can be handled by the same code as
        /// findAccount and getAccounts results.
        /// </summary>
        public remoteAccountValue[] findAllAccountsForCarrier(findAllAccountsForCarrier findAllAccountsForCarrier1) {
            findAllAccountsForCarrierRequest inValue = new findAllAccountsForCarrierRequest();
            inValue.findAllAccountsForCarrier = findAllAccountsForCarrier1;
            findAllAccountsForCarrierResponse retVal = ((IDSWS)(this)).findAllAccountsForCarrier(inValue);
            return retVal.findAllAccountsForCarrierResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findAllTripsDetailedForClaimByReferenceResponse IDSWS.findAllTripsDetailedForClaimByReference(findAllTripsDetailedForClaimByReferenceRequest request) {
            return base.Channel.findAllTripsDetailedForClaimByReference(request);
        }
        
        /// <summary>
        /// The result is the findAllTripsDetailedForClaimByReferenceResponse1 member, a
        /// remoteTripDetailed array returned without change.
        /// </summary>
        public remoteTripDetailed[] findAllTripsDetailedForClaimByReference(findAllTripsDetailedForClaimByReference findAllTripsDetailedForClaimByReference1) {
            findAllTripsDetailedForClaimByReferenceRequest inValue = new findAllTripsDetailedForClaimByReferenceRequest();
            inValue.findAllTripsDetailedForClaimByReference = findAllTripsDetailedForClaimByReference1;
            findAllTripsDetailedForClaimByReferenceResponse retVal = ((IDSWS)(this)).findAllTripsDetailedForClaimByReference(inValue);
            return retVal.findAllTripsDetailedForClaimByReferenceResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findCommonAddressGroupsResponse IDSWS.findCommonAddressGroups(findCommonAddressGroupsRequest request) {
            return base.Channel.findCommonAddressGroups(request);
        }
        
        /// <summary>
        /// The result is a remoteAddressGroupMember array, unlike the two address queries that
        /// follow, which return remoteCommonAddress arrays.
        /// </summary>
        public remoteAddressGroupMember[] findCommonAddressGroups(findCommonAddressGroups findCommonAddressGroups1) {
            findCommonAddressGroupsRequest inValue = new findCommonAddressGroupsRequest();
            inValue.findCommonAddressGroups = findCommonAddressGroups1;
            findCommonAddressGroupsResponse retVal = ((IDSWS)(this)).findCommonAddressGroups(inValue);
            return retVal.findCommonAddressGroupsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findCommonAddressesForAccountResponse IDSWS.findCommonAddressesForAccount(findCommonAddressesForAccountRequest request) {
            return base.Channel.findCommonAddressesForAccount(request);
        }
        
        /// <summary>
        /// The result is a remoteCommonAddress array from the unsuffixed wrapper's
        /// findCommonAddressesForAccountResponse1 member.
        /// </summary>
        public remoteCommonAddress[] findCommonAddressesForAccount(findCommonAddressesForAccount findCommonAddressesForAccount1) {
            findCommonAddressesForAccountRequest inValue = new findCommonAddressesForAccountRequest();
            inValue.findCommonAddressesForAccount = findCommonAddressesForAccount1;
            findCommonAddressesForAccountResponse retVal = ((IDSWS)(this)).findCommonAddressesForAccount(inValue);
            return retVal.findCommonAddressesForAccountResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findCommonAddressesForGroupResponse IDSWS.findCommonAddressesForGroup(findCommonAddressesForGroupRequest request) {
            return base.Channel.findCommonAddressesForGroup(request);
        }
        
        /// <summary>
        /// The result is of the same array type as findCommonAddressesForAccount, so a caller can
        /// treat results from either query alike.
        /// </summary>
        public remoteCommonAddress[] findCommonAddressesForGroup(findCommonAddressesForGroup findCommonAddressesForGroup1) {
            findCommonAddressesForGroupRequest inValue = new findCommonAddressesForGroupRequest();
            inValue.findCommonAddressesForGroup = findCommonAddressesForGroup1;
            findCommonAddressesForGroupResponse retVal = ((IDSWS)(this)).findCommonAddressesForGroup(inValue);
            return retVal.findCommonAddressesForGroupResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripDetailedResponse1 IDSWS.findTripDetailed(findTripDetailedRequest request) {
            return base.Channel.findTripDetailed(request);
        }
        
        /// <summary>
        /// findTripDetailed returns the body object findTripDetailedResponse, not an array, because
        /// here the suffixed type is the wrapper.
        /// </summary>
        public findTripDetailedResponse findTripDetailed(findTripDetailed findTripDetailed1) {
            findTripDetailedRequest inValue = new findTripDetailedRequest();
            inValue.findTripDetailed = findTripDetailed1;
            findTripDetailedResponse1 retVal = ((IDSWS)(this)).findTripDetailed(inValue);
            return retVal.findTripDetailedResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripDetailedForAccountWithTripIdResponse1 IDSWS.findTripDetailedForAccountWithTripId(findTripDetailedForAccountWithTripIdRequest request) {
            return base.Channel.findTripDetailedForAccountWithTripId(request);
        }
        
        /// <summary>
        /// Same unwrap as findTripDetailed: the unsuffixed
        /// findTripDetailedForAccountWithTripIdResponse object is taken out of the suffixed
        /// wrapper.
        /// </summary>
        public findTripDetailedForAccountWithTripIdResponse findTripDetailedForAccountWithTripId(findTripDetailedForAccountWithTripId findTripDetailedForAccountWithTripId1) {
            findTripDetailedForAccountWithTripIdRequest inValue = new findTripDetailedForAccountWithTripIdRequest();
            inValue.findTripDetailedForAccountWithTripId = findTripDetailedForAccountWithTripId1;
            findTripDetailedForAccountWithTripIdResponse1 retVal = ((IDSWS)(this)).findTripDetailedForAccountWithTripId(inValue);
            return retVal.findTripDetailedForAccountWithTripIdResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findTripsByLocationBarcodeResponse IDSWS.findTripsByLocationBarcode(findTripsByLocationBarcodeRequest request) {
            return base.Channel.findTripsByLocationBarcode(request);
        }
        
        /// <summary>
        /// This synchronous form blocks the calling thread until the reply arrives, or until the
        /// binding's send timeout expires, which raises TimeoutException.
        /// </summary>
        public remoteTrip[] findTripsByLocationBarcode(findTripsByLocationBarcode findTripsByLocationBarcode1) {
            findTripsByLocationBarcodeRequest inValue = new findTripsByLocationBarcodeRequest();
            inValue.findTripsByLocationBarcode = findTripsByLocationBarcode1;
            findTripsByLocationBarcodeResponse retVal = ((IDSWS)(this)).findTripsByLocationBarcode(inValue);
            return retVal.findTripsByLocationBarcodeResponse1;
        }
        
        /// <summary>
        /// This Task-returning member is reachable only through an IDSWS reference, because it is
        /// an explicit implementation. It hands back the Task of the whole
        /// findTripsByLocationBarcodeResponse wrapper, so the caller must read
        /// findTripsByLocationBarcodeResponse1 from the completed result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<findTripsByLocationBarcodeResponse> IDSWS.findTripsByLocationBarcodeAsync(findTripsByLocationBarcodeRequest request) {
            // The channel starts the call and returns without blocking. A fault or timeout is
            // delivered through the returned Task rather than thrown on this line.
            return base.Channel.findTripsByLocationBarcodeAsync(request);
        }
        
        /// <summary>
        /// findUpdatedTripsDetailed has only this blocking explicit implementation, matching its
        /// single declaration in IDSWS.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findUpdatedTripsDetailedResponse IDSWS.findUpdatedTripsDetailed(findUpdatedTripsDetailedRequest request) {
            return base.Channel.findUpdatedTripsDetailed(request);
        }
        
        /// <summary>
        /// The result is the remoteTripDetailed array from findUpdatedTripsDetailedResponse1, the
        /// same element type as the other detailed trip queries.
        /// </summary>
        public remoteTripDetailed[] findUpdatedTripsDetailed(findUpdatedTripsDetailed findUpdatedTripsDetailed1) {
            findUpdatedTripsDetailedRequest inValue = new findUpdatedTripsDetailedRequest();
            inValue.findUpdatedTripsDetailed = findUpdatedTripsDetailed1;
            findUpdatedTripsDetailedResponse retVal = ((IDSWS)(this)).findUpdatedTripsDetailed(inValue);
            return retVal.findUpdatedTripsDetailedResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findUserResponse1 IDSWS.findUser(findUserRequest request) {
            return base.Channel.findUser(request);
        }
        
        /// <summary>
        /// findUser returns the findUserResponse body taken from the suffixed findUserResponse1
        /// wrapper.
        /// </summary>
        public findUserResponse findUser(findUser findUser1) {
            findUserRequest inValue = new findUserRequest();
            inValue.findUser = findUser1;
            findUserResponse1 retVal = ((IDSWS)(this)).findUser(inValue);
            return retVal.findUserResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        findUserForResellersClientLoginResponse1 IDSWS.findUserForResellersClientLogin(findUserForResellersClientLoginRequest request) {
            return base.Channel.findUserForResellersClientLogin(request);
        }
        
        /// <summary>
        /// Same path as findUser: the findUserForResellersClientLoginResponse object is unwrapped
        /// and returned.
        /// </summary>
        public findUserForResellersClientLoginResponse findUserForResellersClientLogin(findUserForResellersClientLogin findUserForResellersClientLogin1) {
            findUserForResellersClientLoginRequest inValue = new findUserForResellersClientLoginRequest();
            inValue.findUserForResellersClientLogin = findUserForResellersClientLogin1;
            findUserForResellersClientLoginResponse1 retVal = ((IDSWS)(this)).findUserForResellersClientLogin(inValue);
            return retVal.findUserForResellersClientLoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAccountsResponse IDSWS.getAccounts(getAccountsRequest request) {
            return base.Channel.getAccounts(request);
        }
        
        /// <summary>
        /// getAccounts returns a remoteAccountValue array taken from getAccountsResponse1.
        /// </summary>
        public remoteAccountValue[] getAccounts(getAccounts getAccounts1) {
            getAccountsRequest inValue = new getAccountsRequest();
            inValue.getAccounts = getAccounts1;
            getAccountsResponse retVal = ((IDSWS)(this)).getAccounts(inValue);
            return retVal.getAccountsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllChargesForResellerResponse IDSWS.getAllChargesForReseller(getAllChargesForResellerRequest request) {
            return base.Channel.getAllChargesForReseller(request);
        }
        
        /// <summary>
        /// getAllChargesForReseller returns a customTripCharge array, the same type
        /// updateChargesForReseller returns after an update.
        /// </summary>
        public customTripCharge[] getAllChargesForReseller(getAllChargesForReseller getAllChargesForReseller1) {
            getAllChargesForResellerRequest inValue = new getAllChargesForResellerRequest();
            inValue.getAllChargesForReseller = getAllChargesForReseller1;
            getAllChargesForResellerResponse retVal = ((IDSWS)(this)).getAllChargesForReseller(inValue);
            return retVal.getAllChargesForResellerResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllUserRolesForResellerResponse IDSWS.getAllUserRolesForReseller(getAllUserRolesForResellerRequest request) {
            return base.Channel.getAllUserRolesForReseller(request);
        }
        
        /// <summary>
        /// getAllUserRolesForReseller returns a remoteUserRole array, held in the wrapper's
        /// getAllUserRolesForResellerResponse1 member.
        /// </summary>
        public remoteUserRole[] getAllUserRolesForReseller(getAllUserRolesForReseller getAllUserRolesForReseller1) {
            getAllUserRolesForResellerRequest inValue = new getAllUserRolesForResellerRequest();
            inValue.getAllUserRolesForReseller = getAllUserRolesForReseller1;
            getAllUserRolesForResellerResponse retVal = ((IDSWS)(this)).getAllUserRolesForReseller(inValue);
            return retVal.getAllUserRolesForResellerResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAllUsersForResellersAccountsResponse IDSWS.getAllUsersForResellersAccounts(getAllUsersForResellersAccountsRequest request) {
            return base.Channel.getAllUsersForResellersAccounts(request);
        }
        
        /// <summary>
        /// getAllUsersForResellersAccounts returns a remoteUserValue array, the element type shared
        /// with getDrivers and getUsers.
        /// </summary>
        public remoteUserValue[] getAllUsersForResellersAccounts(getAllUsersForResellersAccounts getAllUsersForResellersAccounts1) {
            getAllUsersForResellersAccountsRequest inValue = new getAllUsersForResellersAccountsRequest();
            inValue.getAllUsersForResellersAccounts = getAllUsersForResellersAccounts1;
            getAllUsersForResellersAccountsResponse retVal = ((IDSWS)(this)).getAllUsersForResellersAccounts(inValue);
            return retVal.getAllUsersForResellersAccountsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDriversResponse IDSWS.getDrivers(getDriversRequest request) {
            return base.Channel.getDrivers(request);
        }
        
        /// <summary>
        /// getDrivers unwraps getDriversResponse1 and returns the remoteUserValue array as
        /// received.
        /// </summary>
        public remoteUserValue[] getDrivers(getDrivers getDrivers1) {
            getDriversRequest inValue = new getDriversRequest();
            inValue.getDrivers = getDrivers1;
            getDriversResponse retVal = ((IDSWS)(this)).getDrivers(inValue);
            return retVal.getDriversResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPackageTypesForResellerResponse IDSWS.getPackageTypesForReseller(getPackageTypesForResellerRequest request) {
            return base.Channel.getPackageTypesForReseller(request);
        }
        
        /// <summary>
        /// getPackageTypesForReseller returns a remotePackageValue array, the same type
        /// updatePackageTypesForReseller returns.
        /// </summary>
        public remotePackageValue[] getPackageTypesForReseller(getPackageTypesForReseller getPackageTypesForReseller1) {
            getPackageTypesForResellerRequest inValue = new getPackageTypesForResellerRequest();
            inValue.getPackageTypesForReseller = getPackageTypesForReseller1;
            getPackageTypesForResellerResponse retVal = ((IDSWS)(this)).getPackageTypesForReseller(inValue);
            return retVal.getPackageTypesForResellerResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getResellerAccountForResellersClientLoginResponse1 IDSWS.getResellerAccountForResellersClientLogin(getResellerAccountForResellersClientLoginRequest request) {
            return base.Channel.getResellerAccountForResellersClientLogin(request);
        }
        
        /// <summary>
        /// getResellerAccountForResellersClientLogin returns the unsuffixed body object from its
        /// suffixed wrapper, not an array.
        /// </summary>
        public getResellerAccountForResellersClientLoginResponse getResellerAccountForResellersClientLogin(getResellerAccountForResellersClientLogin getResellerAccountForResellersClientLogin1) {
            getResellerAccountForResellersClientLoginRequest inValue = new getResellerAccountForResellersClientLoginRequest();
            inValue.getResellerAccountForResellersClientLogin = getResellerAccountForResellersClientLogin1;
            getResellerAccountForResellersClientLoginResponse1 retVal = ((IDSWS)(this)).getResellerAccountForResellersClientLogin(inValue);
            return retVal.getResellerAccountForResellersClientLoginResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getResellerPrefsResponse IDSWS.getResellerPrefs(getResellerPrefsRequest request) {
            return base.Channel.getResellerPrefs(request);
        }
        
        /// <summary>
        /// getResellerPrefs returns the string array as received. Any meaning of its entries is
        /// decided outside this method, which does no parsing.
        /// </summary>
        public string[] getResellerPrefs(getResellerPrefs getResellerPrefs1) {
            getResellerPrefsRequest inValue = new getResellerPrefsRequest();
            inValue.getResellerPrefs = getResellerPrefs1;
            getResellerPrefsResponse retVal = ((IDSWS)(this)).getResellerPrefs(inValue);
            return retVal.getResellerPrefsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServiceLevelsForResellerResponse IDSWS.getServiceLevelsForReseller(getServiceLevelsForResellerRequest request) {
            return base.Channel.getServiceLevelsForReseller(request);
        }
        
        /// <summary>
        /// getServiceLevelsForReseller returns a serviceValue array, the same type
        /// updateServiceLevelsForReseller returns.
        /// </summary>
        public serviceValue[] getServiceLevelsForReseller(getServiceLevelsForReseller getServiceLevelsForReseller1) {
            getServiceLevelsForResellerRequest inValue = new getServiceLevelsForResellerRequest();
            inValue.getServiceLevelsForReseller = getServiceLevelsForReseller1;
            getServiceLevelsForResellerResponse retVal = ((IDSWS)(this)).getServiceLevelsForReseller(inValue);
            return retVal.getServiceLevelsForResellerResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserPrefsResponse IDSWS.getUserPrefs(getUserPrefsRequest request) {
            return base.Channel.getUserPrefs(request);
        }
        
        /// <summary>
        /// getUserPrefs returns a remoteUserPref array taken from getUserPrefsResponse1.
        /// </summary>
        public remoteUserPref[] getUserPrefs(getUserPrefs getUserPrefs1) {
            getUserPrefsRequest inValue = new getUserPrefsRequest();
            inValue.getUserPrefs = getUserPrefs1;
            getUserPrefsResponse retVal = ((IDSWS)(this)).getUserPrefs(inValue);
            return retVal.getUserPrefsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUsersResponse IDSWS.getUsers(getUsersRequest request) {
            return base.Channel.getUsers(request);
        }
        
        /// <summary>
        /// getUsers returns a remoteUserValue array, like getDrivers and
        /// getAllUsersForResellersAccounts.
        /// </summary>
        public remoteUserValue[] getUsers(getUsers getUsers1) {
            getUsersRequest inValue = new getUsersRequest();
            inValue.getUsers = getUsers1;
            getUsersResponse retVal = ((IDSWS)(this)).getUsers(inValue);
            return retVal.getUsersResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getZoneForPCResponse1 IDSWS.getZoneForPC(getZoneForPCRequest request) {
            return base.Channel.getZoneForPC(request);
        }
        
        /// <summary>
        /// getZoneForPC returns a single getZoneForPCResponse object from the suffixed wrapper,
        /// while getZonesForReseller below returns a zoneValue array.
        /// </summary>
        public getZoneForPCResponse getZoneForPC(getZoneForPC getZoneForPC1) {
            getZoneForPCRequest inValue = new getZoneForPCRequest();
            inValue.getZoneForPC = getZoneForPC1;
            getZoneForPCResponse1 retVal = ((IDSWS)(this)).getZoneForPC(inValue);
            return retVal.getZoneForPCResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getZonesForResellerResponse IDSWS.getZonesForReseller(getZonesForResellerRequest request) {
            return base.Channel.getZonesForReseller(request);
        }
        
        /// <summary>
        /// getZonesForReseller unwraps getZonesForResellerResponse1 and returns the zoneValue array
        /// without change.
        /// </summary>
        public zoneValue[] getZonesForReseller(getZonesForReseller getZonesForReseller1) {
            getZonesForResellerRequest inValue = new getZonesForResellerRequest();
            inValue.getZonesForReseller = getZonesForReseller1;
            getZonesForResellerResponse retVal = ((IDSWS)(this)).getZonesForReseller(inValue);
            return retVal.getZonesForResellerResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        removeAddressFromGroupResponse1 IDSWS.removeAddressFromGroup(removeAddressFromGroupRequest request) {
            return base.Channel.removeAddressFromGroup(request);
        }
        
        /// <summary>
        /// removeAddressFromGroup mirrors addAddressToGroup: wrap, call through IDSWS, and return
        /// the unsuffixed body object.
        /// </summary>
        public removeAddressFromGroupResponse removeAddressFromGroup(removeAddressFromGroup removeAddressFromGroup1) {
            removeAddressFromGroupRequest inValue = new removeAddressFromGroupRequest();
            inValue.removeAddressFromGroup = removeAddressFromGroup1;
            removeAddressFromGroupResponse1 retVal = ((IDSWS)(this)).removeAddressFromGroup(inValue);
            return retVal.removeAddressFromGroupResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        saveResellerPrefsResponse1 IDSWS.saveResellerPrefs(saveResellerPrefsRequest request) {
            return base.Channel.saveResellerPrefs(request);
        }
        
        /// <summary>
        /// saveResellerPrefs returns the saveResellerPrefsResponse body from its suffixed wrapper.
        /// </summary>
        public saveResellerPrefsResponse saveResellerPrefs(saveResellerPrefs saveResellerPrefs1) {
            saveResellerPrefsRequest inValue = new saveResellerPrefsRequest();
            inValue.saveResellerPrefs = saveResellerPrefs1;
            saveResellerPrefsResponse1 retVal = ((IDSWS)(this)).saveResellerPrefs(inValue);
            return retVal.saveResellerPrefsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setUserPrefsResponse1 IDSWS.setUserPrefs(setUserPrefsRequest request) {
            return base.Channel.setUserPrefs(request);
        }
        
        /// <summary>
        /// setUserPrefs returns the setUserPrefsResponse body, following the same wrap, call and
        /// unwrap steps.
        /// </summary>
        public setUserPrefsResponse setUserPrefs(setUserPrefs setUserPrefs1) {
            setUserPrefsRequest inValue = new setUserPrefsRequest();
            inValue.setUserPrefs = setUserPrefs1;
            setUserPrefsResponse1 retVal = ((IDSWS)(this)).setUserPrefs(inValue);
            return retVal.setUserPrefsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateAccountResponse1 IDSWS.updateAccount(updateAccountRequest request) {
            return base.Channel.updateAccount(request);
        }
        
        /// <summary>
        /// updateAccount returns the updateAccountResponse body taken from updateAccountResponse1.
        /// </summary>
        public updateAccountResponse updateAccount(updateAccount updateAccount1) {
            updateAccountRequest inValue = new updateAccountRequest();
            inValue.updateAccount = updateAccount1;
            updateAccountResponse1 retVal = ((IDSWS)(this)).updateAccount(inValue);
            return retVal.updateAccountResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateChargesForResellerResponse IDSWS.updateChargesForReseller(updateChargesForResellerRequest request) {
            return base.Channel.updateChargesForReseller(request);
        }
        
        /// <summary>
        /// updateChargesForReseller returns a customTripCharge array, the same type
        /// getAllChargesForReseller yields, so the reply can be handled like a fresh read of the
        /// charges.
        /// </summary>
        public customTripCharge[] updateChargesForReseller(updateChargesForReseller updateChargesForReseller1) {
            updateChargesForResellerRequest inValue = new updateChargesForResellerRequest();
            inValue.updateChargesForReseller = updateChargesForReseller1;
            updateChargesForResellerResponse retVal = ((IDSWS)(this)).updateChargesForReseller(inValue);
            return retVal.updateChargesForResellerResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updatePackageTypesForResellerResponse IDSWS.updatePackageTypesForReseller(updatePackageTypesForResellerRequest request) {
            return base.Channel.updatePackageTypesForReseller(request);
        }
        
        /// <summary>
        /// updatePackageTypesForReseller returns the remotePackageValue array carried in
        /// updatePackageTypesForResellerResponse1.
        /// </summary>
        public remotePackageValue[] updatePackageTypesForReseller(updatePackageTypesForReseller updatePackageTypesForReseller1) {
            updatePackageTypesForResellerRequest inValue = new updatePackageTypesForResellerRequest();
            inValue.updatePackageTypesForReseller = updatePackageTypesForReseller1;
            updatePackageTypesForResellerResponse retVal = ((IDSWS)(this)).updatePackageTypesForReseller(inValue);
            return retVal.updatePackageTypesForResellerResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateServiceLevelsForResellerResponse IDSWS.updateServiceLevelsForReseller(updateServiceLevelsForResellerRequest request) {
            return base.Channel.updateServiceLevelsForReseller(request);
        }
        
        /// <summary>
        /// updateServiceLevelsForReseller returns the serviceValue array from
        /// updateServiceLevelsForResellerResponse1, as received.
        /// </summary>
        public serviceValue[] updateServiceLevelsForReseller(updateServiceLevelsForReseller updateServiceLevelsForReseller1) {
            updateServiceLevelsForResellerRequest inValue = new updateServiceLevelsForResellerRequest();
            inValue.updateServiceLevelsForReseller = updateServiceLevelsForReseller1;
            updateServiceLevelsForResellerResponse retVal = ((IDSWS)(this)).updateServiceLevelsForReseller(inValue);
            return retVal.updateServiceLevelsForResellerResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateTripDetailedQuickResponse1 IDSWS.updateTripDetailedQuick(updateTripDetailedQuickRequest request) {
            return base.Channel.updateTripDetailedQuick(request);
        }
        
        /// <summary>
        /// updateTripDetailedQuick returns the updateTripDetailedQuickResponse body from the
        /// suffixed wrapper.
        /// </summary>
        public updateTripDetailedQuickResponse updateTripDetailedQuick(updateTripDetailedQuick updateTripDetailedQuick1) {
            updateTripDetailedQuickRequest inValue = new updateTripDetailedQuickRequest();
            inValue.updateTripDetailedQuick = updateTripDetailedQuick1;
            updateTripDetailedQuickResponse1 retVal = ((IDSWS)(this)).updateTripDetailedQuick(inValue);
            return retVal.updateTripDetailedQuickResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateUserQuickResponse1 IDSWS.updateUserQuick(updateUserQuickRequest request) {
            return base.Channel.updateUserQuick(request);
        }
        
        /// <summary>
        /// updateUserQuick follows the same path as updateTripDetailedQuick and returns the
        /// updateUserQuickResponse body. Exceptions from the channel pass through unchanged.
        /// </summary>
        public updateUserQuickResponse updateUserQuick(updateUserQuick updateUserQuick1) {
            updateUserQuickRequest inValue = new updateUserQuickRequest();
            inValue.updateUserQuick = updateUserQuick1;
            updateUserQuickResponse1 retVal = ((IDSWS)(this)).updateUserQuick(inValue);
            return retVal.updateUserQuickResponse;
        }
    }
}
