/*
 * Holds three strings for one settings record, each in a plain property. All three start null, and
 * none has an id, so the class only carries text and does no lookup or checking.
 */
namespace BririRia
{
    public class otherMdl
    {
        private string _memberAgreement;


        /// <summary>
        /// 会员章程
        /// </summary>
        public string memberAgreement
        {
            get { return _memberAgreement; }
            set { _memberAgreement = value; }

        }

        private string _forbitWords;


        public string forbitWords
        {
            get { return _forbitWords; }
            set { _forbitWords = value; }

        }

        private string _strZysx;


        public string strZysx
        {
            get { return _strZysx; }
            set { _strZysx = value; }

        }

    }
}
