/*
 * Collects BMailId pairs in insertion order, so SMTPMail.replaceFromBMailIdList applies them to
 * the body one after another.
 */
using System.Collections;

namespace PririMex.EmailSupport
{
    public class BMailIdList
    {
        private ArrayList _BMailIdList = new ArrayList();
        /// <summary>
        /// Returns the live list; the SMTPMail loop casts every entry to BMailId.
        /// </summary>
        public ArrayList Values
        {
            get { return _BMailIdList; }
        }

        public void addFrom(string pId, string pValue)
        {
            addFromBMailId(BMailId.newFrom(pId, pValue));
        }

        public void addFromBMailId(BMailId pBMailId)
        {
            _BMailIdList.Add(pBMailId);
        }
    }
}
