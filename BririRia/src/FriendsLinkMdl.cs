/*
 * Holds one record's values in nine public properties, each a plain getter and setter over its own
 * private field with no checks, conversion or side effects. Values go in and come back unchanged,
 * and nothing in the class ties one property to another.
 */
namespace BririRia
{
    public class FriendsLinkMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private string _LinkName;


        public string LinkName
        {
            get { return _LinkName; }
            set { _LinkName = value; }

        }

        private string _LinkUrl;


        public string LinkUrl
        {
            get { return _LinkUrl; }
            set { _LinkUrl = value; }

        }

        private int _myid;


        public int myid
        {
            get { return _myid; }
            set { _myid = value; }

        }

        private string _explain;


        public string explain
        {
            get { return _explain; }
            set { _explain = value; }

        }

        /// <summary>
        /// A char field defaults to '\0' until set, so an instance that is never assigned reads
        /// back as the null character, not as a letter or digit.
        /// </summary>
        private char _IfIndex;


        public char IfIndex
        {
            get { return _IfIndex; }
            set { _IfIndex = value; }

        }

        private int _cityid;


        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }

        }

        private string _linkLogo;


        public string linkLogo
        {
            get { return _linkLogo; }
            set { _linkLogo = value; }

        }

        private bool _ifTxtLink;


        public bool ifTxtLink
        {
            get { return _ifTxtLink; }
            set { _ifTxtLink = value; }

        }

    }
}
