/*
 * Holds one row of forex figures as seven strings, each behind a get/set property over a private
 * field. No value is parsed or checked, so a rate stays exactly as assigned, null included.
 */
namespace Corp_RabbitMQ
{
    public class OBForexData
    {
        /// <summary>
        /// These fields are private by default, so outside code sees only the property names, which
        /// differ from these (curr sits behind currency).
        /// </summary>
        string buyTT, sellTT, curr, buyDD, buyNotes, sellNotes, flagImg;
        public OBForexData() { }

        public string buyingTT {
            get {
                return buyTT;
            }
            set {
                buyTT = value;
            }
        }

        public string sellingTT {
            get {
                return sellTT;
            }
            set {
                sellTT = value;
            }
        }

        public string currency {
            get {
                return curr;
            }
            set {
                curr = value;
            }
        }

        public string buyingDD {
            get {
                return buyDD;
            }
            set {
                buyDD = value;
            }
        }

        public string buyingNotes {
            get {
                return buyNotes;
            }
            set {
                buyNotes = value;
            }
        }

        public string sellingNotes {
            get {
                return sellNotes;
            }
            set {
                sellNotes = value;
            }
        }

        /// <summary>
        /// The text is stored as given, and nothing here decodes it.
        /// </summary>
        public string ccyFlagBase64 {
            get {
                return flagImg;
            }
            set {
                flagImg = value;
            }
        }
    }
}
