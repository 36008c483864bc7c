/*
 * Holds one login-history record as seven string properties, each a plain get/set over its own
 * private field with no checks or conversion.
 */
namespace lanvevio.Domain {
    /// <summary>
    /// Every field starts as null until set, and any string, empty included, is stored and returned
    /// unchanged.
    /// </summary>
    public class HistoryLogin {

        private string uidValue;

        private string userId;

        private string userNo;

        private string userNick;

        private string userPwd;

        private string companyId;

        private string loginDate;

        /// <summary>
        /// Unlike the other properties, uid starts lowercase, and its getter and setter pass the
        /// value straight through.
        /// </summary>
        public string uid {
            get {
                return uidValue;
            }
            set {
                uidValue = value;
            }
        }

        public string UserId {
            get {
                return userId;
            }
            set {
                userId = value;
            }
        }

        public string UserNo {
            get {
                return userNo;
            }
            set {
                userNo = value;
            }
        }

        public string UserNick {
            get {
                return userNick;
            }
            set {
                userNick = value;
            }
        }

        public string UserPwd {
            get {
                return userPwd;
            }
            set {
                userPwd = value;
            }
        }


        public string CompanyId {
            get {
                return companyId;
            }
            set {
                companyId = value;
            }
        }

        /// <summary>
        /// LoginDate is kept as text rather than a DateTime, so its format is left to the code that
        /// sets and reads it.
        /// </summary>
        public string LoginDate {
            get {
                return loginDate;
            }
            set {
                loginDate = value;
            }
        }
    }
}
