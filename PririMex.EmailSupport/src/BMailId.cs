/*
 * Pairs a marker id with replacement text. SMTPMail.replaceFromBMailId passes both to replaceFrom,
 * which swaps each matching BMAIL block in the body for Value.
 */
using System;

namespace PririMex.EmailSupport
{
    public class BMailId
    {
        private String _Id;
        private String _Value;
        public String Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        public String Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        public static BMailId newFrom(String pId, String pValue)
        {
            BMailId lBMailId = new BMailId();

            lBMailId.Id = pId;
            lBMailId.Value = pValue;

            return lBMailId;
        }
    }
}
