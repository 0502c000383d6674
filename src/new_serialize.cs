/*
 * Three plain data holders: AppSettings keeps login fields, phone filters and interval bounds;
 * GhanapropertycentreComUser wraps one GhanapropertycentreComUserData; and that data type refers
 * to two member-less types for images and showroom address. Every class stores each value in a
 * private field behind a get/set property. The only logic is the AppSettings constructor, which
 * fills in starting values; the other classes have no constructors, so their fields start at the
 * language defaults (null, false, 0).
 */
namespace Obsalin
{

    public class AppSettings
    {
        /// <summary>
        /// DebuggerBrowsable(Never) hides this backing field in the debugger, so only the matching
        /// public property shows there; each private field in this document carries the same
        /// attribute.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string phoneFormat;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string filterPhoneInitial;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string username;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string password;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isSaveOnlyHasPhone;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalListMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalListMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalNextPageMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalNextPageMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalDetailMin;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int intervalDetailMax;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string filterUrls;

        /// <summary>
        /// Each property reads and writes its backing field directly with no checks, so assigning
        /// null, an empty string or any integer is stored as given.
        /// </summary>
        public string PhoneFormat { get => phoneFormat; set => phoneFormat = value; }
        public string FilterPhoneInitial { get => filterPhoneInitial; set => filterPhoneInitial = value; }
        public string Username { get => username; set => username = value; }
        public string Password { get => password; set => password = value; }
        public bool IsSaveOnlyHasPhone { get => isSaveOnlyHasPhone; set => isSaveOnlyHasPhone = value; }
        /// <summary>
        /// The interval values come in Min/Max pairs for three cases: list, next page and detail.
        /// The constructor sets every pair to 1 and 5, but the setters do not enforce that Min
        /// stays at or below Max, so code that reads a pair must not assume it.
        /// </summary>
        public int IntervalListMin { get => intervalListMin; set => intervalListMin = value; }
        public int IntervalListMax { get => intervalListMax; set => intervalListMax = value; }
        public int IntervalNextPageMin { get => intervalNextPageMin; set => intervalNextPageMin = value; }
        public int IntervalNextPageMax { get => intervalNextPageMax; set => intervalNextPageMax = value; }
        public int IntervalDetailMin { get => intervalDetailMin; set => intervalDetailMin = value; }
        public int IntervalDetailMax { get => intervalDetailMax; set => intervalDetailMax = value; }
        public string FilterUrls { get => filterUrls; set => filterUrls = value; }
        /// <summary>
        /// Sets the starting values for a new instance, so a caller that never assigns a property
        /// still reads these values.
        /// </summary>
        public AppSettings()
        {
            // Username and Password start as empty strings rather than null, so string operations
            // on them right after construction do not hit a null reference.
            Username = "";
            Password = "";

            // PhoneFormat and FilterPhoneInitial are the results of Module1.SERT, each called with
            // a string and an integer.
            PhoneFormat = global::Module1.SERT("აჿჶჹჶႷႿႼႥႤႤႾ", 2028802199);

            FilterPhoneInitial = global::Module1.SERT("⒑⒘⒖", 87565475);

            // Starts true; the name ties it to whether a phone is present, but no code here reads
            // it.
            IsSaveOnlyHasPhone = true;

            IntervalListMin = 1;

            IntervalListMax = 5;

            IntervalNextPageMin = 1;

            IntervalNextPageMax = 5;

            IntervalDetailMin = 1;

            IntervalDetailMax = 5;

            FilterUrls = global::Module1.SERT("", 151570148);
        }
    }

    /// <summary>
    /// Holds a single GhanapropertycentreComUserData under the property named data. The property is
    /// null until something assigns it, so callers should check it before reading the user fields.
    /// </summary>
    public class GhanapropertycentreComUser
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GhanapropertycentreComUserData userData;

        /// <summary>
        /// The lowercase property name data differs from its field userData; the public property
        /// names in this class and the next are the names callers and by-name tools see.
        /// </summary>
        public GhanapropertycentreComUserData data { get => userData; set => userData = value; }
    }

    /// <summary>
    /// Describes one user through lowercase, underscore-separated properties such as has_phone and
    /// is_phone_visible. No constructor is defined, so images, locations, showroom_address and the
    /// strings start as null, the bools as false and id as 0.
    /// </summary>
    public class GhanapropertycentreComUserData
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string aboutText;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isAnonymous;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool hasPhone;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int userId;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GhanapropertycentreComUserImages[] userImages;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isBanned;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isBusiness;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool isPhoneVisible;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string language;

        /// <summary>
        /// Typed as object, so it accepts any value, and a reader must test the runtime type before
        /// using it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private object userLocations;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string userName;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool nameProvided;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string phoneNumber;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private GhanapropertycentreComShowroomAddress showroomAddress;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string verificationStatus;

        public string about { get => aboutText; set => aboutText = value; }
        public bool anonymous { get => isAnonymous; set => isAnonymous = value; }
        public bool has_phone { get => hasPhone; set => hasPhone = value; }
        public int id { get => userId; set => userId = value; }
        public GhanapropertycentreComUserImages[] images { get => userImages; set => userImages = value; }
        public bool is_banned { get => isBanned; set => isBanned = value; }
        public bool is_business { get => isBusiness; set => isBusiness = value; }
        public bool is_phone_visible { get => isPhoneVisible; set => isPhoneVisible = value; }
        public string lang { get => language; set => language = value; }
        public object locations { get => userLocations; set => userLocations = value; }
        public string name { get => userName; set => userName = value; }
        public bool name_provided { get => nameProvided; set => nameProvided = value; }
        public string phone { get => phoneNumber; set => phoneNumber = value; }
        public GhanapropertycentreComShowroomAddress showroom_address { get => showroomAddress; set => showroomAddress = value; }
        public string verification_status { get => verificationStatus; set => verificationStatus = value; }
    }

    /// <summary>
    /// Has no members; it is used only as the element type of the images array.
    /// </summary>
    public class GhanapropertycentreComUserImages
    {
    }

    /// <summary>
    /// Has no members; an instance can only be present or null in showroom_address.
    /// </summary>
    public class GhanapropertycentreComShowroomAddress
    {
    }
}
