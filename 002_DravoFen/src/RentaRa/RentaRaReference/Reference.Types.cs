// The DSWS service reference (generated style): data types, request and response bodies and the
// message contracts of every operation. Service XML namespace: http://dsws.rentara/
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace RentaRa.RentaRaReference {

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class customTripCharge {
        /// <summary>
        /// One charge, known only by its id. The same type is the item of
        /// getAllChargesForReseller's reply and of both the request and the reply of
        /// updateChargesForReseller, so a member added here changes all three messages at once.
        /// </summary>
        private string chargeIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string chargeId {
            // XmlSerializer reads and writes through the public property, not the field. The
            // property therefore needs both a getter and a setter for the value to survive a round
            // trip.
            get { return this.chargeIdField; }
            set { this.chargeIdField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remoteAccountValue {
        /// <summary>
        /// An account record. Its elements go out as accountId, adminUserId, companyName,
        /// internalId, authToken. The Order values below set that sequence, not the order in which
        /// the fields are declared.
        /// </summary>
        private string accountIdField;
        private string adminUserIdField;
        private string companyNameField;
        private string internalIdField;
        /// <summary>
        /// The account carries its own authToken element. It is separate from the authToken that
        /// each request body sends first, and both travel as plain strings.
        /// </summary>
        private string authTokenField;

        /// <summary>
        /// Once any member of a type has an Order, every serialized member must have one, or
        /// XmlSerializer throws InvalidOperationException when it builds the serializer. A member
        /// added to this type would need the next free number, 5.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string adminUserId {
            get { return this.adminUserIdField; }
            set { this.adminUserIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string companyName {
            get { return this.companyNameField; }
            set { this.companyNameField = value; }
        }

        /// <summary>
        /// internalId and accountId are separate strings, and nothing in this type derives one from
        /// the other.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string internalId {
            get { return this.internalIdField; }
            set { this.internalIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remoteAddressGroupMember {
        /// <summary>
        /// One group name. findCommonAddressGroups returns an array of these, while
        /// addAddressToGroup, removeAddressFromGroup and findCommonAddressesForGroup take the group
        /// as a plain string instead.
        /// </summary>
        private string groupNameField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string groupName {
            get { return this.groupNameField; }
            set { this.groupNameField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remoteCommonAddress {
        /// <summary>
        /// A saved address. It is the array item of both findCommonAddressesForAccount and
        /// findCommonAddressesForGroup, so a change to this type alters both replies.
        /// </summary>
        private string cityField;
        private string descriptionField;
        private string internalIdField;
        private string provinceField;

        /// <summary>
        /// Order 0 to 3 runs alphabetically: city, description, internalId, province. A new element
        /// inserted among them means renumbering every element that follows it.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string city {
            get { return this.cityField; }
            set { this.cityField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string description {
            get { return this.descriptionField; }
            set { this.descriptionField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string internalId {
            get { return this.internalIdField; }
            set { this.internalIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string province {
            get { return this.provinceField; }
            set { this.provinceField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remotePackageValue {
        /// <summary>
        /// One package type name. getPackageTypesForReseller lists them, and
        /// updatePackageTypesForReseller both sends and returns them.
        /// </summary>
        private string packageTypeField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string packageType {
            get { return this.packageTypeField; }
            set { this.packageTypeField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remoteTrip {
        /// <summary>
        /// The short trip form, with ten elements. It is the reply item of the barcode, pallets and
        /// reference searches, of both account-by-date searches, of findTripsForDriver and
        /// findTripsForDriverOptimised, of the invoice search without account, and of
        /// findTripsUpdatedSince and findUpdatedTrips.
        /// </summary>
        private string accountIdField;
        private string barcodeField;
        private string clientReferenceField;
        /// <summary>
        /// A DateTime is a value type with no Specified switch here, so it is always written. An
        /// unset deliveredTime goes out as DateTime.MinValue, and a reply that lacks the element
        /// leaves that same value in place.
        /// </summary>
        private System.DateTime deliveredTimeField;
        private string driverField;
        private string invoiceNumberField;
        /// <summary>
        /// pallets is a string, not a count. findTripsByPalletsField sends a pallets string of the
        /// same kind to search on.
        /// </summary>
        private string palletsField;
        private System.DateTime readyTimeField;
        /// <summary>
        /// status is a bare int with no named values in this type. It is written even when 0, and a
        /// reply without it leaves 0.
        /// </summary>
        private int statusField;
        private string tripIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string barcode {
            get { return this.barcodeField; }
            set { this.barcodeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string clientReference {
            get { return this.clientReferenceField; }
            set { this.clientReferenceField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public System.DateTime deliveredTime {
            get { return this.deliveredTimeField; }
            set { this.deliveredTimeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string driver {
            get { return this.driverField; }
            set { this.driverField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public string invoiceNumber {
            get { return this.invoiceNumberField; }
            set { this.invoiceNumberField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)]
        public string pallets {
            get { return this.palletsField; }
            set { this.palletsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)]
        public System.DateTime readyTime {
            get { return this.readyTimeField; }
            set { this.readyTimeField = value; }
        }

        /// <summary>
        /// These Order values differ from remoteTripDetailed's: status is element 8 here but 23
        /// there. Order numbers therefore cannot be copied between the two trip types.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=8)]
        public int status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=9)]
        public string tripId {
            get { return this.tripIdField; }
            set { this.tripIdField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remoteTripDetailed {
        /// <summary>
        /// The full trip: 26 elements, Order 0 to 25, in alphabetical order. addTrip, calculateTrip
        /// and updateTripDetailedQuick send it, and the single-trip finds return one. The detailed
        /// searches, plus the client-reference and invoice searches, return arrays of it.
        /// </summary>
        private string accountIdField;
        private string barcodeField;
        /// <summary>
        /// board is an int, so it is always written. A trip built in code without setting it sends
        /// 0.
        /// </summary>
        private int boardField;
        private string clientReferenceField;
        private string currentZoneField;
        /// <summary>
        /// None of the four DateTime members has a Specified switch, so each is always written.
        /// XmlSerializer writes the value according to its Kind: a Utc value gets a Z suffix, a
        /// Local one gets its UTC offset such as +01:00, and an Unspecified one gets no offset at
        /// all.
        /// </summary>
        private System.DateTime deadlineTimeField;
        private System.DateTime deliveredTimeField;
        private string deliveryCompanyField;
        private string deliveryNotesField;
        /// <summary>
        /// deliveryPc and deliveryZone are separate strings. getZoneForPC maps a pc string to a
        /// zoneValue, but this type does not fill one from the other.
        /// </summary>
        private string deliveryPcField;
        private string deliveryProvinceField;
        private string deliveryZoneField;
        /// <summary>
        /// A null driver leaves the element out of the message. That is not the same message as an
        /// empty string, which is written as an empty driver element.
        /// </summary>
        private string driverField;
        /// <summary>
        /// Being a value type, driverAssignTime can never be null. An unset time therefore has to
        /// be shown by some chosen value rather than by a missing element.
        /// </summary>
        private System.DateTime driverAssignTimeField;
        private string invoiceNumberField;
        private string packageTypeField;
        private string palletsField;
        private string pickupCompanyField;
        private string pickupNotesField;
        private string pickupZoneField;
        /// <summary>
        /// pieces is an int and weight a double. Both are always written, and both are 0 when
        /// unset.
        /// </summary>
        private int piecesField;
        private System.DateTime readyTimeField;
        private string serviceLevelField;
        private int statusField;
        private string tripIdField;
        /// <summary>
        /// A double is written in invariant form through XmlConvert, so 12.5 goes out as 12.5 on
        /// every machine, never as 12,5 under a comma culture.
        /// </summary>
        private double weightField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string barcode {
            get { return this.barcodeField; }
            set { this.barcodeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public int board {
            get { return this.boardField; }
            set { this.boardField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string clientReference {
            get { return this.clientReferenceField; }
            set { this.clientReferenceField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string currentZone {
            get { return this.currentZoneField; }
            set { this.currentZoneField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public System.DateTime deadlineTime {
            get { return this.deadlineTimeField; }
            set { this.deadlineTimeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=6)]
        public System.DateTime deliveredTime {
            get { return this.deliveredTimeField; }
            set { this.deliveredTimeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=7)]
        public string deliveryCompany {
            get { return this.deliveryCompanyField; }
            set { this.deliveryCompanyField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=8)]
        public string deliveryNotes {
            get { return this.deliveryNotesField; }
            set { this.deliveryNotesField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=9)]
        public string deliveryPc {
            get { return this.deliveryPcField; }
            set { this.deliveryPcField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=10)]
        public string deliveryProvince {
            get { return this.deliveryProvinceField; }
            set { this.deliveryProvinceField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=11)]
        public string deliveryZone {
            get { return this.deliveryZoneField; }
            set { this.deliveryZoneField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=12)]
        public string driver {
            get { return this.driverField; }
            set { this.driverField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=13)]
        public System.DateTime driverAssignTime {
            get { return this.driverAssignTimeField; }
            set { this.driverAssignTimeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=14)]
        public string invoiceNumber {
            get { return this.invoiceNumberField; }
            set { this.invoiceNumberField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=15)]
        public string packageType {
            get { return this.packageTypeField; }
            set { this.packageTypeField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=16)]
        public string pallets {
            get { return this.palletsField; }
            set { this.palletsField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=17)]
        public string pickupCompany {
            get { return this.pickupCompanyField; }
            set { this.pickupCompanyField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=18)]
        public string pickupNotes {
            get { return this.pickupNotesField; }
            set { this.pickupNotesField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=19)]
        public string pickupZone {
            get { return this.pickupZoneField; }
            set { this.pickupZoneField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=20)]
        public int pieces {
            get { return this.piecesField; }
            set { this.piecesField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=21)]
        public System.DateTime readyTime {
            get { return this.readyTimeField; }
            set { this.readyTimeField = value; }
        }

        /// <summary>
        /// serviceLevel is a plain string. serviceValue, from getServiceLevelsForReseller, also
        /// names a level by a serviceLevel string, alongside its colour.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=22)]
        public string serviceLevel {
            get { return this.serviceLevelField; }
            set { this.serviceLevelField = value; }
        }

        /// <summary>
        /// status is Order 23 here, against 8 in remoteTrip and 3 in summaryTripEntry.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=23)]
        public int status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=24)]
        public string tripId {
            get { return this.tripIdField; }
            set { this.tripIdField = value; }
        }

        /// <summary>
        /// weight is the last element, at Order 25, so a member added after it takes 26.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=25)]
        public double weight {
            get { return this.weightField; }
            set { this.weightField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remoteUserPref {
        /// <summary>
        /// A preference known by prefId alone. getUserPrefs returns these, and setUserPrefs and
        /// saveResellerPrefs send them as repeated elements.
        /// </summary>
        private string prefIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string prefId {
            get { return this.prefIdField; }
            set { this.prefIdField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remoteUserRole {
        /// <summary>
        /// A role entry that holds only a user's internal id. It appears in remoteUserValue.roles
        /// and as the item of getAllUserRolesForReseller's reply.
        /// </summary>
        private string userInternalIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string userInternalId {
            get { return this.userInternalIdField; }
            set { this.userInternalIdField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class remoteUserValue {
        /// <summary>
        /// A user record. getDrivers, getUsers and getAllUsersForResellersAccounts return arrays of
        /// it. addUser and updateUserQuick send one and get one back, and findUser and
        /// findUserForResellersClientLogin each return one.
        /// </summary>
        private string accountIdField;
        private string internalIdField;
        /// <summary>
        /// isEnabled is a bool and is always written, so a user built without setting it goes out
        /// as false.
        /// </summary>
        private bool isEnabledField;
        private remoteUserRole[] rolesField;
        private string userIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string internalId {
            get { return this.internalIdField; }
            set { this.internalIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public bool isEnabled {
            get { return this.isEnabledField; }
            set { this.isEnabledField = value; }
        }

        /// <summary>
        /// XmlElement on an array flattens it: each role becomes its own roles element directly
        /// inside the user, with no wrapper. Two roles give two sibling roles elements, and a null
        /// array gives none.
        /// </summary>
        [XmlElement("roles", Form=XmlSchemaForm.Unqualified, Order=3)]
        public remoteUserRole[] roles {
            get { return this.rolesField; }
            set { this.rolesField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string userId {
            get { return this.userIdField; }
            set { this.userIdField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class serviceValue {
        /// <summary>
        /// By Order the elements run colorB, colorG, colorR, serviceLevel, with blue first. Fill
        /// them by name, not by position.
        /// </summary>
        private int colorBField;
        private int colorGField;
        private int colorRField;
        private string serviceLevelField;

        /// <summary>
        /// The colours are plain ints with no range set here. Color.FromArgb(r, g, b) accepts only
        /// 0 to 255 for each part and throws ArgumentException outside that range, so a value such
        /// as 256 from the service would make that call throw.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public int colorB {
            get { return this.colorBField; }
            set { this.colorBField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public int colorG {
            get { return this.colorGField; }
            set { this.colorGField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public int colorR {
            get { return this.colorRField; }
            set { this.colorRField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string serviceLevel {
            get { return this.serviceLevelField; }
            set { this.serviceLevelField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class summaryTripEntry {
        /// <summary>
        /// The smallest trip view, with five elements, and the item of findTripsForDriverSummary's
        /// reply. It shares accountId, driver, readyTime, status and tripId with remoteTrip, but
        /// uses its own Order numbers.
        /// </summary>
        private string accountIdField;
        private string driverField;
        private System.DateTime readyTimeField;
        private int statusField;
        private string tripIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string driver {
            get { return this.driverField; }
            set { this.driverField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime readyTime {
            get { return this.readyTimeField; }
            set { this.readyTimeField = value; }
        }

        /// <summary>
        /// status is element 3 here, one more position that differs from the other two trip types.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public int status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public string tripId {
            get { return this.tripIdField; }
            set { this.tripIdField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class zoneValue {
        /// <summary>
        /// A zone known by its abbreviation. getZoneForPC returns one inside its reply, and
        /// getZonesForReseller returns a list of them.
        /// </summary>
        private string zoneAbbrevField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string zoneAbbrev {
            get { return this.zoneAbbrevField; }
            set { this.zoneAbbrevField = value; }
        }
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class addAccount {
        private string authTokenField;
        private remoteAccountValue remoteAccountValueField;

        /// <summary>
        /// Most request bodies here start with authToken at Order 0. The two client-login bodies
        /// are the only ones without it.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        /// <summary>
        /// The property name is also the element name, so the nested account is written as a
        /// remoteAccountValue element. Its own members follow that type's Order.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public remoteAccountValue remoteAccountValue {
            get { return this.remoteAccountValueField; }
            set { this.remoteAccountValueField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class addAccountRequest {
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public addAccount addAccount;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class addAccountResponse {
        /// <summary>
        /// The return element holds the account the service sends back. The @ only escapes the C#
        /// keyword, so the XML name stays return.
        /// </summary>
        private remoteAccountValue returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteAccountValue @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class addAccountResponse1 {
        /// <summary>
        /// The message class takes the 1 suffix because addAccountResponse already names the body's
        /// data type. The field name still makes the body element addAccountResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public addAccountResponse addAccountResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class addAddressToGroup {
        /// <summary>
        /// Four strings, in the order token, account, group, address. A null string leaves its
        /// element out, which is not the same message as an empty string sent as an empty element.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string groupNameField;
        private string addressIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string groupName {
            get { return this.groupNameField; }
            set { this.groupNameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string addressId {
            get { return this.addressIdField; }
            set { this.addressIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class addAddressToGroupRequest {
        /// <summary>
        /// Util.DoCommunication finds the client method by this body type's name, with the type as
        /// its one parameter. If the class were renamed, GetMethod would return null and Invoke
        /// would throw NullReferenceException. DoCommunication would log that and return null, and
        /// nothing would fail at compile time.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public addAddressToGroup addAddressToGroup;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class addAddressToGroupResponse {
    }

    [MessageContract(IsWrapped=false)]
    public partial class addAddressToGroupResponse1 {
        /// <summary>
        /// The response data type has no members, so the reply body is an empty
        /// addAddressToGroupResponse element. Success shows only as the call coming back without a
        /// fault.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public addAddressToGroupResponse addAddressToGroupResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class addTrip {
        /// <summary>
        /// The addTrip body: the token, then a full remoteTripDetailed, then two string arrays for
        /// charges, in that order.
        /// </summary>
        private string authTokenField;
        private remoteTripDetailed tripField;
        private string[] selectedChargesField;
        private string[] selectedChargeValuesField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public remoteTripDetailed trip {
            get { return this.tripField; }
            set { this.tripField = value; }
        }

        /// <summary>
        /// Both arrays are flattened, so each id is a repeated selectedCharges element directly
        /// inside addTrip. Nothing here ties the two arrays together or checks their lengths: three
        /// ids and two values send three selectedCharges elements and two selectedChargeValues
        /// elements.
        /// </summary>
        [XmlElement("selectedCharges", Form=XmlSchemaForm.Unqualified, Order=2)]
        public string[] selectedCharges {
            get { return this.selectedChargesField; }
            set { this.selectedChargesField = value; }
        }

        /// <summary>
        /// Order 3 follows Order 2, so every selectedCharges element is written before the first
        /// selectedChargeValues element. The two lists are not interleaved.
        /// </summary>
        [XmlElement("selectedChargeValues", Form=XmlSchemaForm.Unqualified, Order=3)]
        public string[] selectedChargeValues {
            get { return this.selectedChargeValuesField; }
            set { this.selectedChargeValuesField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class addTripRequest {
        /// <summary>
        /// The request message places the addTrip element straight into the SOAP body, with no
        /// extra wrapper around it.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public addTrip addTrip;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class addTripResponse {
        /// <summary>
        /// The returned trip is a new object read from the reply. The remoteTripDetailed passed in
        /// the request is not changed by the call, so read the reply's values from here.
        /// </summary>
        private remoteTripDetailed returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteTripDetailed @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class addTripResponse1 {
        /// <summary>
        /// This class takes the 1 suffix for the same reason as addAccountResponse1:
        /// addTripResponse is the data type inside it.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public addTripResponse addTripResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class addUser {
        /// <summary>
        /// Sends a whole remoteUserValue, roles included. Its isEnabled goes out as false unless it
        /// was set.
        /// </summary>
        private string authTokenField;
        private remoteUserValue userValField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        /// <summary>
        /// The element is named userVal after the property, not after its type.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public remoteUserValue userVal {
            get { return this.userValField; }
            set { this.userValField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class addUserRequest {
        /// <summary>
        /// The addUser element becomes the whole SOAP body. Its children are authToken and userVal,
        /// both unqualified.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public addUser addUser;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class addUserResponse {
        /// <summary>
        /// The user comes back as a new remoteUserValue read from the reply, separate from the one
        /// that was sent.
        /// </summary>
        private remoteUserValue returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteUserValue @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class addUserResponse1 {
        /// <summary>
        /// The reply body is an addUserResponse element whose single return child holds the user.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public addUserResponse addUserResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class calculateTrip {
        /// <summary>
        /// The same shape as addTrip without the charge arrays: the token, then the trip.
        /// </summary>
        private string authTokenField;
        private remoteTripDetailed tripField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public remoteTripDetailed trip {
            get { return this.tripField; }
            set { this.tripField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class calculateTripRequest {
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public calculateTrip calculateTrip;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class calculateTripResponse {
        /// <summary>
        /// calculateTrip also answers with a whole remoteTripDetailed, a new object read from the
        /// reply.
        /// </summary>
        private remoteTripDetailed returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteTripDetailed @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class calculateTripResponse1 {
        /// <summary>
        /// The reply body is a calculateTripResponse element whose return child holds the trip.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public calculateTripResponse calculateTripResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findAccount {
        /// <summary>
        /// Looks up by accountId, yet its reply, unlike findUser's, is an array of accounts rather
        /// than one record.
        /// </summary>
        private string authTokenField;
        private string accountIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findAccountRequest {
        /// <summary>
        /// The body is the findAccount element, holding authToken and accountId, both unqualified.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findAccount findAccount;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findAccountResponse {
        /// <summary>
        /// For array replies the message class keeps the plain name and its field gets the 1
        /// suffix. Name restores findAccountResponse as the body element, and XmlArrayItem writes
        /// each account inside it as a return element. IsNullable false means a null entry is left
        /// out rather than written with xsi:nil.
        /// </summary>
        [MessageBodyMember(Name="findAccountResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteAccountValue[] findAccountResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findActiveTripsDetailed {
        /// <summary>
        /// The token is the only element, so the call has no account, status or date filter of its
        /// own.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findActiveTripsDetailedRequest {
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findActiveTripsDetailed findActiveTripsDetailed;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findActiveTripsDetailedResponse {
        /// <summary>
        /// Each active trip is one return element inside findActiveTripsDetailedResponse, read into
        /// a remoteTripDetailed.
        /// </summary>
        [MessageBodyMember(Name="findActiveTripsDetailedResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findActiveTripsDetailedResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findAllAccountsForCarrier {
        /// <summary>
        /// Also token only, with a reply that lists accounts.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findAllAccountsForCarrierRequest {
        /// <summary>
        /// The body is the findAllAccountsForCarrier element with its single authToken child.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findAllAccountsForCarrier findAllAccountsForCarrier;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findAllAccountsForCarrierResponse {
        /// <summary>
        /// The same array layout as findAccountResponse: the accounts arrive as return elements
        /// under findAllAccountsForCarrierResponse.
        /// </summary>
        [MessageBodyMember(Name="findAllAccountsForCarrierResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteAccountValue[] findAllAccountsForCarrierResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findAllTripsDetailedForClaimByReference {
        /// <summary>
        /// Searches by a reference string within a status range given by lowStatus and upperStatus.
        /// </summary>
        private string authTokenField;
        private string referenceField;
        private int lowStatusField;
        private int upperStatusField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string reference {
            get { return this.referenceField; }
            set { this.referenceField = value; }
        }

        /// <summary>
        /// Both bounds are ints and always written, so a request that leaves them unset sends 0 for
        /// each. This type does not check that lowStatus is at most upperStatus.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public int lowStatus {
            get { return this.lowStatusField; }
            set { this.lowStatusField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public int upperStatus {
            get { return this.upperStatusField; }
            set { this.upperStatusField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findAllTripsDetailedForClaimByReferenceRequest {
        /// <summary>
        /// The body element carries token, reference and both bounds in Order 0 to 3.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findAllTripsDetailedForClaimByReference findAllTripsDetailedForClaimByReference;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findAllTripsDetailedForClaimByReferenceResponse {
        /// <summary>
        /// Matching trips come back as return elements of the detailed type.
        /// </summary>
        [MessageBodyMember(Name="findAllTripsDetailedForClaimByReferenceResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findAllTripsDetailedForClaimByReferenceResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findCommonAddressGroups {
        /// <summary>
        /// Lists the group names of one account.
        /// </summary>
        private string authTokenField;
        private string accountIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findCommonAddressGroupsRequest {
        /// <summary>
        /// The body is the findCommonAddressGroups element holding authToken and accountId.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findCommonAddressGroups findCommonAddressGroups;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findCommonAddressGroupsResponse {
        /// <summary>
        /// Returns the group names as remoteAddressGroupMember items, one return element each.
        /// </summary>
        [MessageBodyMember(Name="findCommonAddressGroupsResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteAddressGroupMember[] findCommonAddressGroupsResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findCommonAddressesForAccount {
        /// <summary>
        /// Lists every saved address of one account, with no group filter.
        /// </summary>
        private string authTokenField;
        private string accountIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findCommonAddressesForAccountRequest {
        /// <summary>
        /// The body is the findCommonAddressesForAccount element with authToken and accountId.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findCommonAddressesForAccount findCommonAddressesForAccount;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findCommonAddressesForAccountResponse {
        /// <summary>
        /// Each address is one return element, read into a remoteCommonAddress.
        /// </summary>
        [MessageBodyMember(Name="findCommonAddressesForAccountResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteCommonAddress[] findCommonAddressesForAccountResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findCommonAddressesForGroup {
        /// <summary>
        /// Adds groupName at Order 2 to the account lookup, narrowing the addresses to one group.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string groupNameField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string groupName {
            get { return this.groupNameField; }
            set { this.groupNameField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findCommonAddressesForGroupRequest {
        /// <summary>
        /// The body is the findCommonAddressesForGroup element with three unqualified strings.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findCommonAddressesForGroup findCommonAddressesForGroup;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findCommonAddressesForGroupResponse {
        /// <summary>
        /// The reply uses the same remoteCommonAddress item as the account-wide address list.
        /// </summary>
        [MessageBodyMember(Name="findCommonAddressesForGroupResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteCommonAddress[] findCommonAddressesForGroupResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripDetailed {
        /// <summary>
        /// Finds one trip by tripId alone. The reply carries a single remoteTripDetailed, not an
        /// array.
        /// </summary>
        private string authTokenField;
        private string tripIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string tripId {
            get { return this.tripIdField; }
            set { this.tripIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripDetailedRequest {
        /// <summary>
        /// The body is the findTripDetailed element with authToken and tripId.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripDetailed findTripDetailed;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripDetailedResponse {
        private remoteTripDetailed returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteTripDetailed @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripDetailedResponse1 {
        /// <summary>
        /// The reply body is a findTripDetailedResponse element with at most one return child.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripDetailedResponse findTripDetailedResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripDetailedForAccountWithTripId {
        /// <summary>
        /// The same lookup as findTripDetailed, with accountId placed between the token and tripId.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string tripIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string tripId {
            get { return this.tripIdField; }
            set { this.tripIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripDetailedForAccountWithTripIdRequest {
        /// <summary>
        /// The body is the findTripDetailedForAccountWithTripId element, holding token, account and
        /// trip id in that order.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripDetailedForAccountWithTripId findTripDetailedForAccountWithTripId;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripDetailedForAccountWithTripIdResponse {
        private remoteTripDetailed returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteTripDetailed @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripDetailedForAccountWithTripIdResponse1 {
        /// <summary>
        /// The reply body element keeps the name findTripDetailedForAccountWithTripIdResponse
        /// through this field's name.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripDetailedForAccountWithTripIdResponse findTripDetailedForAccountWithTripIdResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsByLocationBarcode {
        /// <summary>
        /// Searches by a barcode string and returns the short remoteTrip form.
        /// </summary>
        private string authTokenField;
        private string barcodeField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string barcode {
            get { return this.barcodeField; }
            set { this.barcodeField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsByLocationBarcodeRequest {
        /// <summary>
        /// The body is the findTripsByLocationBarcode element with authToken and barcode.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsByLocationBarcode findTripsByLocationBarcode;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsByLocationBarcodeResponse {
        /// <summary>
        /// Each trip found is a return element read into a remoteTrip.
        /// </summary>
        [MessageBodyMember(Name="findTripsByLocationBarcodeResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsByLocationBarcodeResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsByPalletsField {
        /// <summary>
        /// Searches on the pallets string; remoteTrip.pallets and remoteTripDetailed.pallets are
        /// strings too.
        /// </summary>
        private string authTokenField;
        private string palletsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string pallets {
            get { return this.palletsField; }
            set { this.palletsField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsByPalletsFieldRequest {
        /// <summary>
        /// The body is the findTripsByPalletsField element with authToken and pallets.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsByPalletsField findTripsByPalletsField;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsByPalletsFieldResponse {
        /// <summary>
        /// The reply lists short remoteTrip items, one return element each.
        /// </summary>
        [MessageBodyMember(Name="findTripsByPalletsFieldResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsByPalletsFieldResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsByRefOrCustom {
        /// <summary>
        /// Searches by one reference string; the reply is short remoteTrip items.
        /// </summary>
        private string authTokenField;
        private string referenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string reference {
            get { return this.referenceField; }
            set { this.referenceField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsByRefOrCustomRequest {
        /// <summary>
        /// The body is the findTripsByRefOrCustom element with authToken and reference.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsByRefOrCustom findTripsByRefOrCustom;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsByRefOrCustomResponse {
        /// <summary>
        /// The array arrives as return elements under findTripsByRefOrCustomResponse.
        /// </summary>
        [MessageBodyMember(Name="findTripsByRefOrCustomResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsByRefOrCustomResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsDetailedByDate {
        /// <summary>
        /// Searches detailed trips between two times within a status range. Unlike the date-limited
        /// and account-by-date searches, its from and to can be left out.
        /// </summary>
        private string authTokenField;
        private System.DateTime fromField;
        /// <summary>
        /// fromFieldSpecified backs fromSpecified and starts false. A request built with only from
        /// set therefore sends no from element at all; set fromSpecified to true as well.
        /// </summary>
        private bool fromFieldSpecified;
        private System.DateTime toField;
        private bool toFieldSpecified;
        private int lowerStatusField;
        private int upperStatusField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        /// <summary>
        /// from is written only while fromSpecified is true. When reading, XmlSerializer sets
        /// fromSpecified to true if the element was present.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public System.DateTime from {
            get { return this.fromField; }
            set { this.fromField = value; }
        }

        /// <summary>
        /// XmlIgnore keeps the switch out of the XML. XmlSerializer finds it by its name: the
        /// member name followed by Specified.
        /// </summary>
        [XmlIgnore]
        public bool fromSpecified {
            get { return this.fromFieldSpecified; }
            set { this.fromFieldSpecified = value; }
        }

        /// <summary>
        /// to follows the same rule through toSpecified. With both switches false, the request
        /// carries only the token and the two status bounds.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime to {
            get { return this.toField; }
            set { this.toField = value; }
        }

        [XmlIgnore]
        public bool toSpecified {
            get { return this.toFieldSpecified; }
            set { this.toFieldSpecified = value; }
        }

        /// <summary>
        /// This request spells its bounds lowerStatus and upperStatus, while the claim search and
        /// findTripsDetailedUpdatedSince use lowStatus. Element names come from the property names,
        /// so the two spellings are not interchangeable.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public int lowerStatus {
            get { return this.lowerStatusField; }
            set { this.lowerStatusField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public int upperStatus {
            get { return this.upperStatusField; }
            set { this.upperStatusField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedByDateRequest {
        /// <summary>
        /// The body is the findTripsDetailedByDate element; from and to appear in it only when
        /// their switches are true.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsDetailedByDate findTripsDetailedByDate;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedByDateResponse {
        /// <summary>
        /// The trips in range arrive as detailed return elements.
        /// </summary>
        [MessageBodyMember(Name="findTripsDetailedByDateResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsDetailedByDateResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsDetailedByDateForAccount {
        /// <summary>
        /// findTripsDetailedByDate with accountId at Order 1, which moves from and to down to Order
        /// 2 and 3.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private System.DateTime fromField;
        /// <summary>
        /// As in findTripsDetailedByDate, from reaches the service only when fromSpecified is set
        /// to true.
        /// </summary>
        private bool fromFieldSpecified;
        private System.DateTime toField;
        private bool toFieldSpecified;
        private int lowerStatusField;
        private int upperStatusField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime from {
            get { return this.fromField; }
            set { this.fromField = value; }
        }

        [XmlIgnore]
        public bool fromSpecified {
            get { return this.fromFieldSpecified; }
            set { this.fromFieldSpecified = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public System.DateTime to {
            get { return this.toField; }
            set { this.toField = value; }
        }

        /// <summary>
        /// The same holds for to and toSpecified.
        /// </summary>
        [XmlIgnore]
        public bool toSpecified {
            get { return this.toFieldSpecified; }
            set { this.toFieldSpecified = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public int lowerStatus {
            get { return this.lowerStatusField; }
            set { this.lowerStatusField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public int upperStatus {
            get { return this.upperStatusField; }
            set { this.upperStatusField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedByDateForAccountRequest {
        /// <summary>
        /// The body is the findTripsDetailedByDateForAccount element, with up to six children.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsDetailedByDateForAccount findTripsDetailedByDateForAccount;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedByDateForAccountResponse {
        /// <summary>
        /// The reply lists detailed trips, one return element each.
        /// </summary>
        [MessageBodyMember(Name="findTripsDetailedByDateForAccountResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsDetailedByDateForAccountResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsDetailedForStatus {
        /// <summary>
        /// Asks for one account's trips at one exact status, not a range.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private int statusField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public int status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedForStatusRequest {
        /// <summary>
        /// The body is the findTripsDetailedForStatus element with token, account and status.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsDetailedForStatus findTripsDetailedForStatus;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedForStatusResponse {
        /// <summary>
        /// Matching trips come back in the detailed form.
        /// </summary>
        [MessageBodyMember(Name="findTripsDetailedForStatusResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsDetailedForStatusResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsDetailedForStatusAndDate {
        /// <summary>
        /// findTripsDetailedForStatus with an optional date at Order 3.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private int statusField;
        private System.DateTime dateField;
        /// <summary>
        /// dateFieldSpecified starts false. Unless dateSpecified is set, the date element is left
        /// out and the request carries only the token, account and status.
        /// </summary>
        private bool dateFieldSpecified;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public int status {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public System.DateTime date {
            get { return this.dateField; }
            set { this.dateField = value; }
        }

        /// <summary>
        /// Hidden from the XML by XmlIgnore; its name, date followed by Specified, is what ties it
        /// to the date member.
        /// </summary>
        [XmlIgnore]
        public bool dateSpecified {
            get { return this.dateFieldSpecified; }
            set { this.dateFieldSpecified = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedForStatusAndDateRequest {
        /// <summary>
        /// The body is the findTripsDetailedForStatusAndDate element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsDetailedForStatusAndDate findTripsDetailedForStatusAndDate;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedForStatusAndDateResponse {
        /// <summary>
        /// The reply lists detailed trips as return elements.
        /// </summary>
        [MessageBodyMember(Name="findTripsDetailedForStatusAndDateResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsDetailedForStatusAndDateResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsDetailedUpdatedSince {
        /// <summary>
        /// Asks for detailed trips updated within sinceSeconds, filtered by allKey, zones and a
        /// status range.
        /// </summary>
        private string authTokenField;
        private string allKeyField;
        private string zonesField;
        private int sinceSecondsField;
        private int lowStatusField;
        private int upperStatusField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string allKey {
            get { return this.allKeyField; }
            set { this.allKeyField = value; }
        }

        /// <summary>
        /// zones travels as one string element, not as a repeated element like the array members
        /// elsewhere in these types.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string zones {
            get { return this.zonesField; }
            set { this.zonesField = value; }
        }

        /// <summary>
        /// sinceSeconds is an int, so it is always written; left unset, it sends 0.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public int sinceSeconds {
            get { return this.sinceSecondsField; }
            set { this.sinceSecondsField = value; }
        }

        /// <summary>
        /// The bound is spelled lowStatus here, not lowerStatus as in the by-date searches.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public int lowStatus {
            get { return this.lowStatusField; }
            set { this.lowStatusField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=5)]
        public int upperStatus {
            get { return this.upperStatusField; }
            set { this.upperStatusField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedUpdatedSinceRequest {
        /// <summary>
        /// The body is the findTripsDetailedUpdatedSince element with six children in Order 0 to 5.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsDetailedUpdatedSince findTripsDetailedUpdatedSince;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedUpdatedSinceResponse {
        /// <summary>
        /// Updated trips come back as detailed return elements.
        /// </summary>
        [MessageBodyMember(Name="findTripsDetailedUpdatedSinceResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsDetailedUpdatedSinceResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsDetailedUpdatedSinceDateLimited {
        /// <summary>
        /// Unlike findTripsDetailedByDate, from and to here have no Specified switch, so both are
        /// always written. Unset, each goes out as DateTime.MinValue.
        /// </summary>
        private string authTokenField;
        private int sinceSecondsField;
        private System.DateTime fromField;
        private System.DateTime toField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public int sinceSeconds {
            get { return this.sinceSecondsField; }
            set { this.sinceSecondsField = value; }
        }

        /// <summary>
        /// from sits at Order 2, after sinceSeconds, with to following at Order 3.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime from {
            get { return this.fromField; }
            set { this.fromField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public System.DateTime to {
            get { return this.toField; }
            set { this.toField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedUpdatedSinceDateLimitedRequest {
        /// <summary>
        /// The body is the findTripsDetailedUpdatedSinceDateLimited element with all four children
        /// present.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsDetailedUpdatedSinceDateLimited findTripsDetailedUpdatedSinceDateLimited;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedUpdatedSinceDateLimitedResponse {
        /// <summary>
        /// The reply lists detailed trips, one return element each.
        /// </summary>
        [MessageBodyMember(Name="findTripsDetailedUpdatedSinceDateLimitedResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsDetailedUpdatedSinceDateLimitedResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsDetailedUpdatedSinceLimited {
        /// <summary>
        /// sinceSeconds together with a limit. Both are ints, so leaving limit unset sends 0.
        /// </summary>
        private string authTokenField;
        private int sinceSecondsField;
        private int limitField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public int sinceSeconds {
            get { return this.sinceSecondsField; }
            set { this.sinceSecondsField = value; }
        }

        /// <summary>
        /// limit is the last element, at Order 2.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public int limit {
            get { return this.limitField; }
            set { this.limitField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedUpdatedSinceLimitedRequest {
        /// <summary>
        /// The body is the findTripsDetailedUpdatedSinceLimited element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsDetailedUpdatedSinceLimited findTripsDetailedUpdatedSinceLimited;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsDetailedUpdatedSinceLimitedResponse {
        /// <summary>
        /// Trips come back as detailed return elements.
        /// </summary>
        [MessageBodyMember(Name="findTripsDetailedUpdatedSinceLimitedResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsDetailedUpdatedSinceLimitedResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForAccountByDate {
        /// <summary>
        /// One account's trips between from and to. Both dates are always written, and the reply
        /// uses the short remoteTrip form.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private System.DateTime fromField;
        private System.DateTime toField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime from {
            get { return this.fromField; }
            set { this.fromField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public System.DateTime to {
            get { return this.toField; }
            set { this.toField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForAccountByDateRequest {
        /// <summary>
        /// The body is the findTripsForAccountByDate element with four children.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForAccountByDate findTripsForAccountByDate;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForAccountByDateResponse {
        /// <summary>
        /// Each trip is a remoteTrip return element.
        /// </summary>
        [MessageBodyMember(Name="findTripsForAccountByDateResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsForAccountByDateResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForAccountByDeliveredDate {
        /// <summary>
        /// The same elements as findTripsForAccountByDate. Only the type name tells the two
        /// operations apart, since Util.DoCommunication chooses the client method by that name.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private System.DateTime fromField;
        private System.DateTime toField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public System.DateTime from {
            get { return this.fromField; }
            set { this.fromField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public System.DateTime to {
            get { return this.toField; }
            set { this.toField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForAccountByDeliveredDateRequest {
        /// <summary>
        /// The body is the findTripsForAccountByDeliveredDate element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForAccountByDeliveredDate findTripsForAccountByDeliveredDate;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForAccountByDeliveredDateResponse {
        /// <summary>
        /// The reply uses the short remoteTrip form, as the by-date search does.
        /// </summary>
        [MessageBodyMember(Name="findTripsForAccountByDeliveredDateResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsForAccountByDeliveredDateResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForAccountWithClientReference {
        /// <summary>
        /// Searches one account by a client reference. Unlike findTripsByRefOrCustom, its reply is
        /// the detailed trip form.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string clientReferenceField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string clientReference {
            get { return this.clientReferenceField; }
            set { this.clientReferenceField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForAccountWithClientReferenceRequest {
        /// <summary>
        /// The body is the findTripsForAccountWithClientReference element with three strings.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForAccountWithClientReference findTripsForAccountWithClientReference;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForAccountWithClientReferenceResponse {
        /// <summary>
        /// Matching trips arrive as detailed return elements.
        /// </summary>
        [MessageBodyMember(Name="findTripsForAccountWithClientReferenceResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsForAccountWithClientReferenceResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForDriver {
        /// <summary>
        /// The four driver searches send the same two elements, token and driverId, but their
        /// replies differ. This one and the optimised search return remoteTrip, the detailed search
        /// returns remoteTripDetailed, and the summary search returns summaryTripEntry.
        /// </summary>
        private string authTokenField;
        private string driverIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string driverId {
            get { return this.driverIdField; }
            set { this.driverIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForDriverRequest {
        /// <summary>
        /// The body is the findTripsForDriver element with authToken and driverId.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForDriver findTripsForDriver;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForDriverResponse {
        /// <summary>
        /// Each trip is a remoteTrip return element.
        /// </summary>
        [MessageBodyMember(Name="findTripsForDriverResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsForDriverResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForDriverDetailed {
        /// <summary>
        /// The same request shape as findTripsForDriver; the reply is detailed.
        /// </summary>
        private string authTokenField;
        private string driverIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string driverId {
            get { return this.driverIdField; }
            set { this.driverIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForDriverDetailedRequest {
        /// <summary>
        /// The body is the findTripsForDriverDetailed element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForDriverDetailed findTripsForDriverDetailed;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForDriverDetailedResponse {
        /// <summary>
        /// The driver's trips come back as detailed return elements.
        /// </summary>
        [MessageBodyMember(Name="findTripsForDriverDetailedResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsForDriverDetailedResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForDriverOptimised {
        /// <summary>
        /// The same request shape once more; the reply is the short remoteTrip form.
        /// </summary>
        private string authTokenField;
        private string driverIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string driverId {
            get { return this.driverIdField; }
            set { this.driverIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForDriverOptimisedRequest {
        /// <summary>
        /// The body is the findTripsForDriverOptimised element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForDriverOptimised findTripsForDriverOptimised;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForDriverOptimisedResponse {
        /// <summary>
        /// The reply lists short remoteTrip items.
        /// </summary>
        [MessageBodyMember(Name="findTripsForDriverOptimisedResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsForDriverOptimisedResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForDriverSummary {
        /// <summary>
        /// The same request again; the reply is the five-element summaryTripEntry.
        /// </summary>
        private string authTokenField;
        private string driverIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string driverId {
            get { return this.driverIdField; }
            set { this.driverIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForDriverSummaryRequest {
        /// <summary>
        /// The body is the findTripsForDriverSummary element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForDriverSummary findTripsForDriverSummary;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForDriverSummaryResponse {
        /// <summary>
        /// Each entry is one return element read into a summaryTripEntry.
        /// </summary>
        [MessageBodyMember(Name="findTripsForDriverSummaryResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public summaryTripEntry[] findTripsForDriverSummaryResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForInvoice {
        /// <summary>
        /// Searches by an invoice number within one account; the reply is detailed.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string invoiceNumberField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string invoiceNumber {
            get { return this.invoiceNumberField; }
            set { this.invoiceNumberField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForInvoiceRequest {
        /// <summary>
        /// The body is the findTripsForInvoice element with token, account and invoice number.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForInvoice findTripsForInvoice;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForInvoiceResponse {
        /// <summary>
        /// Invoice trips arrive as detailed return elements.
        /// </summary>
        [MessageBodyMember(Name="findTripsForInvoiceResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findTripsForInvoiceResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsForInvoiceIgnorAccount {
        /// <summary>
        /// The invoice search without accountId, whose reply is the short remoteTrip form. The type
        /// name, spelled as shown, is both the body element name and the name Util.DoCommunication
        /// looks up.
        /// </summary>
        private string authTokenField;
        private string invoiceNumberField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string invoiceNumber {
            get { return this.invoiceNumberField; }
            set { this.invoiceNumberField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForInvoiceIgnorAccountRequest {
        /// <summary>
        /// The body is the findTripsForInvoiceIgnorAccount element with authToken and
        /// invoiceNumber.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsForInvoiceIgnorAccount findTripsForInvoiceIgnorAccount;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsForInvoiceIgnorAccountResponse {
        /// <summary>
        /// The reply lists remoteTrip items.
        /// </summary>
        [MessageBodyMember(Name="findTripsForInvoiceIgnorAccountResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsForInvoiceIgnorAccountResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findTripsUpdatedSince {
        /// <summary>
        /// Sends only the token and sinceSeconds; the reply is short remoteTrip items.
        /// </summary>
        private string authTokenField;
        private int sinceSecondsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public int sinceSeconds {
            get { return this.sinceSecondsField; }
            set { this.sinceSecondsField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsUpdatedSinceRequest {
        /// <summary>
        /// The body is the findTripsUpdatedSince element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findTripsUpdatedSince findTripsUpdatedSince;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findTripsUpdatedSinceResponse {
        /// <summary>
        /// Each updated trip is a remoteTrip return element.
        /// </summary>
        [MessageBodyMember(Name="findTripsUpdatedSinceResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findTripsUpdatedSinceResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findUpdatedTrips {
        /// <summary>
        /// Sends allKey and zones without a time window. findUpdatedTripsDetailed sends the same
        /// three elements and gets detailed trips back.
        /// </summary>
        private string authTokenField;
        private string allKeyField;
        private string zonesField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string allKey {
            get { return this.allKeyField; }
            set { this.allKeyField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string zones {
            get { return this.zonesField; }
            set { this.zonesField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findUpdatedTripsRequest {
        /// <summary>
        /// The body is the findUpdatedTrips element with token, allKey and zones.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findUpdatedTrips findUpdatedTrips;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findUpdatedTripsResponse {
        /// <summary>
        /// The reply lists short remoteTrip items.
        /// </summary>
        [MessageBodyMember(Name="findUpdatedTripsResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTrip[] findUpdatedTripsResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findUpdatedTripsDetailed {
        /// <summary>
        /// The same request as findUpdatedTrips; only the reply type differs.
        /// </summary>
        private string authTokenField;
        private string allKeyField;
        private string zonesField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string allKey {
            get { return this.allKeyField; }
            set { this.allKeyField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string zones {
            get { return this.zonesField; }
            set { this.zonesField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findUpdatedTripsDetailedRequest {
        /// <summary>
        /// The body is the findUpdatedTripsDetailed element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findUpdatedTripsDetailed findUpdatedTripsDetailed;
    }

    [MessageContract(IsWrapped=false)]
    public partial class findUpdatedTripsDetailedResponse {
        /// <summary>
        /// The reply lists detailed trips, one return element each.
        /// </summary>
        [MessageBodyMember(Name="findUpdatedTripsDetailedResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteTripDetailed[] findUpdatedTripsDetailedResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findUser {
        /// <summary>
        /// Finds one user in an account by userIdToFind; the reply is a single record.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string userIdToFindField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string userIdToFind {
            get { return this.userIdToFindField; }
            set { this.userIdToFindField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findUserRequest {
        /// <summary>
        /// The body is the findUser element with three strings.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findUser findUser;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findUserResponse {
        private remoteUserValue returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteUserValue @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findUserResponse1 {
        /// <summary>
        /// The reply body is a findUserResponse element with at most one return child.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findUserResponse findUserResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findUserForResellersClientLogin {
        /// <summary>
        /// This body and getResellerAccountForResellersClientLogin's are the only request bodies
        /// without authToken. They send account, user id and password instead.
        /// </summary>
        private string accountIdField;
        private string userIdToFindField;
        /// <summary>
        /// userPass is an ordinary string element, written like every other member.
        /// </summary>
        private string userPassField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string userIdToFind {
            get { return this.userIdToFindField; }
            set { this.userIdToFindField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string userPass {
            get { return this.userPassField; }
            set { this.userPassField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findUserForResellersClientLoginRequest {
        /// <summary>
        /// The body is the findUserForResellersClientLogin element with three unqualified strings.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findUserForResellersClientLogin findUserForResellersClientLogin;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class findUserForResellersClientLoginResponse {
        /// <summary>
        /// The found user arrives as one remoteUserValue, or null when the reply holds none.
        /// </summary>
        private remoteUserValue returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteUserValue @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class findUserForResellersClientLoginResponse1 {
        /// <summary>
        /// The reply body element is findUserForResellersClientLoginResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public findUserForResellersClientLoginResponse findUserForResellersClientLoginResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getAccounts {
        /// <summary>
        /// Token only, with a reply that lists accounts.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getAccountsRequest {
        /// <summary>
        /// The body is the getAccounts element with its single authToken.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getAccounts getAccounts;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getAccountsResponse {
        /// <summary>
        /// Each account is a return element read into a remoteAccountValue.
        /// </summary>
        [MessageBodyMember(Name="getAccountsResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteAccountValue[] getAccountsResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getAllChargesForReseller {
        /// <summary>
        /// Token only, with a reply that lists charges.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getAllChargesForResellerRequest {
        /// <summary>
        /// The body is the getAllChargesForReseller element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getAllChargesForReseller getAllChargesForReseller;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getAllChargesForResellerResponse {
        /// <summary>
        /// Each charge is a customTripCharge return element.
        /// </summary>
        [MessageBodyMember(Name="getAllChargesForResellerResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public customTripCharge[] getAllChargesForResellerResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getAllUserRolesForReseller {
        /// <summary>
        /// Token only, with a reply that lists roles.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getAllUserRolesForResellerRequest {
        /// <summary>
        /// The body is the getAllUserRolesForReseller element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getAllUserRolesForReseller getAllUserRolesForReseller;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getAllUserRolesForResellerResponse {
        /// <summary>
        /// Roles come back as remoteUserRole items, the same type nested in remoteUserValue.roles.
        /// </summary>
        [MessageBodyMember(Name="getAllUserRolesForResellerResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteUserRole[] getAllUserRolesForResellerResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getAllUsersForResellersAccounts {
        /// <summary>
        /// Token only, with a reply that lists users across accounts.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getAllUsersForResellersAccountsRequest {
        /// <summary>
        /// The body is the getAllUsersForResellersAccounts element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getAllUsersForResellersAccounts getAllUsersForResellersAccounts;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getAllUsersForResellersAccountsResponse {
        /// <summary>
        /// Each user is a remoteUserValue return element.
        /// </summary>
        [MessageBodyMember(Name="getAllUsersForResellersAccountsResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteUserValue[] getAllUsersForResellersAccountsResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getDrivers {
        /// <summary>
        /// Drivers come back as remoteUserValue records, the same type as getUsers' reply, so
        /// nothing in the type itself marks a user as a driver.
        /// </summary>
        private string authTokenField;
        private string accountIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getDriversRequest {
        /// <summary>
        /// The body is the getDrivers element with authToken and accountId.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getDrivers getDrivers;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getDriversResponse {
        /// <summary>
        /// Each driver is one return element under getDriversResponse.
        /// </summary>
        [MessageBodyMember(Name="getDriversResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteUserValue[] getDriversResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getPackageTypesForReseller {
        /// <summary>
        /// Token only, with a reply that lists package types.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getPackageTypesForResellerRequest {
        /// <summary>
        /// The body is the getPackageTypesForReseller element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getPackageTypesForReseller getPackageTypesForReseller;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getPackageTypesForResellerResponse {
        /// <summary>
        /// Each package type is a remotePackageValue return element.
        /// </summary>
        [MessageBodyMember(Name="getPackageTypesForResellerResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remotePackageValue[] getPackageTypesForResellerResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getResellerAccountForResellersClientLogin {
        /// <summary>
        /// carrierId comes first, at Order 0, followed by the same account, user id and password as
        /// findUserForResellersClientLogin.
        /// </summary>
        private string carrierIdField;
        private string accountIdField;
        private string userIdToFindField;
        private string userPassField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string carrierId {
            get { return this.carrierIdField; }
            set { this.carrierIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string userIdToFind {
            get { return this.userIdToFindField; }
            set { this.userIdToFindField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string userPass {
            get { return this.userPassField; }
            set { this.userPassField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getResellerAccountForResellersClientLoginRequest {
        /// <summary>
        /// The body is the getResellerAccountForResellersClientLogin element with four strings.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getResellerAccountForResellersClientLogin getResellerAccountForResellersClientLogin;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getResellerAccountForResellersClientLoginResponse {
        private remoteAccountValue returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteAccountValue @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getResellerAccountForResellersClientLoginResponse1 {
        /// <summary>
        /// The reply body element is getResellerAccountForResellersClientLoginResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getResellerAccountForResellersClientLoginResponse getResellerAccountForResellersClientLoginResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getResellerPrefs {
        /// <summary>
        /// Token only.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getResellerPrefsRequest {
        /// <summary>
        /// The body is the getResellerPrefs element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getResellerPrefs getResellerPrefs;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getResellerPrefsResponse {
        /// <summary>
        /// This reply is an array of plain strings, each a return element. getUserPrefs returns
        /// remoteUserPref objects instead, and saveResellerPrefs sends remoteUserPref objects.
        /// </summary>
        [MessageBodyMember(Name="getResellerPrefsResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public string[] getResellerPrefsResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getServiceLevelsForReseller {
        /// <summary>
        /// Token only, with a reply that lists service levels.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getServiceLevelsForResellerRequest {
        /// <summary>
        /// The body is the getServiceLevelsForReseller element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getServiceLevelsForReseller getServiceLevelsForReseller;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getServiceLevelsForResellerResponse {
        /// <summary>
        /// Each level is a serviceValue return element carrying its colour parts.
        /// </summary>
        [MessageBodyMember(Name="getServiceLevelsForResellerResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public serviceValue[] getServiceLevelsForResellerResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getUserPrefs {
        /// <summary>
        /// Asks for the prefs of one user in one account.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string userIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string userId {
            get { return this.userIdField; }
            set { this.userIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getUserPrefsRequest {
        /// <summary>
        /// The body is the getUserPrefs element with three strings.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getUserPrefs getUserPrefs;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getUserPrefsResponse {
        /// <summary>
        /// Each pref is a remoteUserPref return element.
        /// </summary>
        [MessageBodyMember(Name="getUserPrefsResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteUserPref[] getUserPrefsResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getUsers {
        /// <summary>
        /// Lists the users of one account.
        /// </summary>
        private string authTokenField;
        private string accountIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getUsersRequest {
        /// <summary>
        /// The body is the getUsers element with authToken and accountId.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getUsers getUsers;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getUsersResponse {
        /// <summary>
        /// Each user is a remoteUserValue return element.
        /// </summary>
        [MessageBodyMember(Name="getUsersResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remoteUserValue[] getUsersResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getZoneForPC {
        /// <summary>
        /// Maps a pc string to its zone.
        /// </summary>
        private string authTokenField;
        private string pcField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string pc {
            get { return this.pcField; }
            set { this.pcField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getZoneForPCRequest {
        /// <summary>
        /// The body is the getZoneForPC element with authToken and pc.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getZoneForPC getZoneForPC;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getZoneForPCResponse {
        private zoneValue returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public zoneValue @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getZoneForPCResponse1 {
        /// <summary>
        /// The reply body is a getZoneForPCResponse element with at most one return child.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getZoneForPCResponse getZoneForPCResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class getZonesForReseller {
        /// <summary>
        /// Token only, with a reply that lists zones.
        /// </summary>
        private string authTokenField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class getZonesForResellerRequest {
        /// <summary>
        /// The body is the getZonesForReseller element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public getZonesForReseller getZonesForReseller;
    }

    [MessageContract(IsWrapped=false)]
    public partial class getZonesForResellerResponse {
        /// <summary>
        /// Each zone is a zoneValue return element.
        /// </summary>
        [MessageBodyMember(Name="getZonesForResellerResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public zoneValue[] getZonesForResellerResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class removeAddressFromGroup {
        /// <summary>
        /// Four strings plus byId, a bool that is always written and goes out as false unless set.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string groupNameField;
        private string addressIdField;
        private bool byIdField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string groupName {
            get { return this.groupNameField; }
            set { this.groupNameField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=3)]
        public string addressId {
            get { return this.addressIdField; }
            set { this.addressIdField = value; }
        }

        /// <summary>
        /// byId is the last element, at Order 4.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=4)]
        public bool byId {
            get { return this.byIdField; }
            set { this.byIdField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class removeAddressFromGroupRequest {
        /// <summary>
        /// The body is the removeAddressFromGroup element with five children.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public removeAddressFromGroup removeAddressFromGroup;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class removeAddressFromGroupResponse {
    }

    [MessageContract(IsWrapped=false)]
    public partial class removeAddressFromGroupResponse1 {
        /// <summary>
        /// No data comes back; an empty removeAddressFromGroupResponse element is the whole reply
        /// body.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public removeAddressFromGroupResponse removeAddressFromGroupResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class saveResellerPrefs {
        /// <summary>
        /// Sends the reseller's prefs as remoteUserPref items, although getResellerPrefs returns
        /// them as plain strings.
        /// </summary>
        private string authTokenField;
        private remoteUserPref[] resellerPrefsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        /// <summary>
        /// Flattened: each pref is a resellerPrefs element directly inside saveResellerPrefs, with
        /// no wrapper. A null or empty array sends none.
        /// </summary>
        [XmlElement("resellerPrefs", Form=XmlSchemaForm.Unqualified, Order=1)]
        public remoteUserPref[] resellerPrefs {
            get { return this.resellerPrefsField; }
            set { this.resellerPrefsField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class saveResellerPrefsRequest {
        /// <summary>
        /// The body is the saveResellerPrefs element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public saveResellerPrefs saveResellerPrefs;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class saveResellerPrefsResponse {
    }

    [MessageContract(IsWrapped=false)]
    public partial class saveResellerPrefsResponse1 {
        /// <summary>
        /// The reply carries no data, only an empty saveResellerPrefsResponse element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public saveResellerPrefsResponse saveResellerPrefsResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class setUserPrefs {
        /// <summary>
        /// Sends the token, account and user, then the flattened userPrefs.
        /// </summary>
        private string authTokenField;
        private string accountIdField;
        private string userIdField;
        private remoteUserPref[] userPrefsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public string accountId {
            get { return this.accountIdField; }
            set { this.accountIdField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public string userId {
            get { return this.userIdField; }
            set { this.userIdField = value; }
        }

        /// <summary>
        /// Each pref becomes a userPrefs element directly inside setUserPrefs.
        /// </summary>
        [XmlElement("userPrefs", Form=XmlSchemaForm.Unqualified, Order=3)]
        public remoteUserPref[] userPrefs {
            get { return this.userPrefsField; }
            set { this.userPrefsField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class setUserPrefsRequest {
        /// <summary>
        /// The body is the setUserPrefs element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public setUserPrefs setUserPrefs;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class setUserPrefsResponse {
    }

    [MessageContract(IsWrapped=false)]
    public partial class setUserPrefsResponse1 {
        /// <summary>
        /// The reply body is an empty setUserPrefsResponse element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public setUserPrefsResponse setUserPrefsResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updateAccount {
        /// <summary>
        /// Sends a whole remoteAccountValue, the same shape that addAccount sends.
        /// </summary>
        private string authTokenField;
        private remoteAccountValue remoteAccountValueField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public remoteAccountValue remoteAccountValue {
            get { return this.remoteAccountValueField; }
            set { this.remoteAccountValueField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateAccountRequest {
        /// <summary>
        /// The body is the updateAccount element with authToken and remoteAccountValue.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updateAccount updateAccount;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updateAccountResponse {
        /// <summary>
        /// The account returned is a new object read from the reply.
        /// </summary>
        private remoteAccountValue returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteAccountValue @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateAccountResponse1 {
        /// <summary>
        /// The reply body element is updateAccountResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updateAccountResponse updateAccountResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updateChargesForReseller {
        /// <summary>
        /// Sends the reseller's charges as a list and gets a list back.
        /// </summary>
        private string authTokenField;
        private customTripCharge[] chargesField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        /// <summary>
        /// The request sends each charge as a repeated charges element, while the reply nests each
        /// one as a return element inside updateChargesForResellerResponse. The same type travels
        /// in two different layouts.
        /// </summary>
        [XmlElement("charges", Form=XmlSchemaForm.Unqualified, Order=1)]
        public customTripCharge[] charges {
            get { return this.chargesField; }
            set { this.chargesField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateChargesForResellerRequest {
        /// <summary>
        /// The body is the updateChargesForReseller element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updateChargesForReseller updateChargesForReseller;
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateChargesForResellerResponse {
        /// <summary>
        /// The returned charges are read from return elements.
        /// </summary>
        [MessageBodyMember(Name="updateChargesForResellerResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public customTripCharge[] updateChargesForResellerResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updatePackageTypesForReseller {
        /// <summary>
        /// Sends the package types as a list and gets a list back.
        /// </summary>
        private string authTokenField;
        private remotePackageValue[] packageTypesField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        /// <summary>
        /// Flattened: each package type is a packageTypes element directly inside the body.
        /// </summary>
        [XmlElement("packageTypes", Form=XmlSchemaForm.Unqualified, Order=1)]
        public remotePackageValue[] packageTypes {
            get { return this.packageTypesField; }
            set { this.packageTypesField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updatePackageTypesForResellerRequest {
        /// <summary>
        /// The body is the updatePackageTypesForReseller element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updatePackageTypesForReseller updatePackageTypesForReseller;
    }

    [MessageContract(IsWrapped=false)]
    public partial class updatePackageTypesForResellerResponse {
        /// <summary>
        /// The returned package types arrive as return elements.
        /// </summary>
        [MessageBodyMember(Name="updatePackageTypesForResellerResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public remotePackageValue[] updatePackageTypesForResellerResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updateServiceLevelsForReseller {
        /// <summary>
        /// Sends the service levels, each with its colour parts.
        /// </summary>
        private string authTokenField;
        private serviceValue[] serviceLevelsField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        /// <summary>
        /// Flattened: each level is a serviceLevels element directly inside the body, with colorB,
        /// colorG, colorR and serviceLevel written in that order.
        /// </summary>
        [XmlElement("serviceLevels", Form=XmlSchemaForm.Unqualified, Order=1)]
        public serviceValue[] serviceLevels {
            get { return this.serviceLevelsField; }
            set { this.serviceLevelsField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateServiceLevelsForResellerRequest {
        /// <summary>
        /// The body is the updateServiceLevelsForReseller element.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updateServiceLevelsForReseller updateServiceLevelsForReseller;
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateServiceLevelsForResellerResponse {
        /// <summary>
        /// The returned levels arrive as serviceValue return elements.
        /// </summary>
        [MessageBodyMember(Name="updateServiceLevelsForResellerResponse", Namespace="http://dsws.rentara/", Order=0)]
        [XmlArrayItem("return", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public serviceValue[] updateServiceLevelsForResellerResponse1;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updateTripDetailedQuick {
        /// <summary>
        /// Sends one trip with a broadcastUpdateMessage flag; the reply is a new
        /// remoteTripDetailed.
        /// </summary>
        private string authTokenField;
        private bool broadcastUpdateMessageField;
        private remoteTripDetailed _tripValField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        /// <summary>
        /// A bool that is always written, so it goes out as false unless set to true.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public bool broadcastUpdateMessage {
            get { return this.broadcastUpdateMessageField; }
            set { this.broadcastUpdateMessageField = value; }
        }

        /// <summary>
        /// The element is named _tripVal, underscore included, because the name comes from the
        /// property.
        /// </summary>
        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=2)]
        public remoteTripDetailed _tripVal {
            get { return this._tripValField; }
            set { this._tripValField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateTripDetailedQuickRequest {
        /// <summary>
        /// The body is the updateTripDetailedQuick element with three children.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updateTripDetailedQuick updateTripDetailedQuick;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updateTripDetailedQuickResponse {
        /// <summary>
        /// The trip comes back as a new object, separate from the one sent.
        /// </summary>
        private remoteTripDetailed returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteTripDetailed @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateTripDetailedQuickResponse1 {
        /// <summary>
        /// The reply body element is updateTripDetailedQuickResponse.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updateTripDetailedQuickResponse updateTripDetailedQuickResponse;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updateUserQuick {
        /// <summary>
        /// Sends a whole remoteUserValue under the element name userVal.
        /// </summary>
        private string authTokenField;
        private remoteUserValue userValField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public string authToken {
            get { return this.authTokenField; }
            set { this.authTokenField = value; }
        }

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=1)]
        public remoteUserValue userVal {
            get { return this.userValField; }
            set { this.userValField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateUserQuickRequest {
        /// <summary>
        /// The body is the updateUserQuick element with authToken and userVal.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updateUserQuick updateUserQuick;
    }

    [XmlType(Namespace="http://dsws.rentara/")]
    public partial class updateUserQuickResponse {
        /// <summary>
        /// The user comes back as a new remoteUserValue read from the reply.
        /// </summary>
        private remoteUserValue returnField;

        [XmlElement(Form=XmlSchemaForm.Unqualified, Order=0)]
        public remoteUserValue @return {
            get { return this.returnField; }
            set { this.returnField = value; }
        }
    }

    [MessageContract(IsWrapped=false)]
    public partial class updateUserQuickResponse1 {
        /// <summary>
        /// The reply body element is updateUserQuickResponse, with one return child.
        /// </summary>
        [MessageBodyMember(Namespace="http://dsws.rentara/", Order=0)]
        public updateUserQuickResponse updateUserQuickResponse;
    }
}
