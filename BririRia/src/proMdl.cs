/*
 * System is imported for DateTime. The class carries one record's thirty values as independent
 * pass-through properties of int, float, char, bool, string and DateTime type. No setter validates
 * or adjusts anything, and no property is computed from another, so any consistency among them is
 * not enforced here.
 */
using System;

namespace BririRia
{
    public class proMdl
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set { _id = value; }

        }

        private string _strTitle;


        public string strTitle
        {
            get { return _strTitle; }
            set { _strTitle = value; }

        }

        private string _strShortTitle;


        public string strShortTitle
        {
            get { return _strShortTitle; }
            set { _strShortTitle = value; }

        }

        private int _bigId;


        public int bigId
        {
            get { return _bigId; }
            set { _bigId = value; }

        }

        private int _smlId;


        public int smlId
        {
            get { return _smlId; }
            set { _smlId = value; }

        }

        private int _usid;


        public int usid
        {
            get { return _usid; }
            set { _usid = value; }

        }

        /// <summary>
        /// The setter overwrites the count, and there is no increment method. Raising it means
        /// reading, adding and setting back: for example, hits = hits + 1 turns 41 into 42.
        /// </summary>
        private int _hits;


        public int hits
        {
            get { return _hits; }
            set { _hits = value; }

        }

        private string _info;


        public string info
        {
            get { return _info; }
            set { _info = value; }

        }

        private int _cityId;


        public int cityId
        {
            get { return _cityId; }
            set { _cityId = value; }

        }

        /// <summary>
        /// These price floats default to 0f and accept any float, including negative values or NaN.
        /// Nothing here relates fltMny to fltYuanjia or fltYhjPrice.
        /// </summary>
        private float _fltMny;


        public float fltMny
        {
            get { return _fltMny; }
            set { _fltMny = value; }

        }

        private float _fltYuanjia;


        public float fltYuanjia
        {
            get { return _fltYuanjia; }
            set { _fltYuanjia = value; }

        }

        private float _fltYhjPrice;


        public float fltYhjPrice
        {
            get { return _fltYhjPrice; }
            set { _fltYhjPrice = value; }

        }

        private DateTime _dtAddtime;


        public DateTime dtAddtime
        {
            get { return _dtAddtime; }
            set { _dtAddtime = value; }

        }

        /// <summary>
        /// dtEndtime is not checked against dtAddtime, so an end before the start is stored as
        /// given. Both read as DateTime.MinValue when unset.
        /// </summary>
        private DateTime _dtEndtime;


        public DateTime dtEndtime
        {
            get { return _dtEndtime; }
            set { _dtEndtime = value; }

        }

        private int _intMyid;


        public int intMyid
        {
            get { return _intMyid; }
            set { _intMyid = value; }

        }

        /// <summary>
        /// Each of the three char fields holds one UTF-16 code unit and starts as '\0', so a code
        /// longer than one character cannot be stored in it.
        /// </summary>
        private char _chrSuggest;


        public char chrSuggest
        {
            get { return _chrSuggest; }
            set { _chrSuggest = value; }

        }

        /// <summary>
        /// strImg and strBigImg are separate strings with no link between them; setting one leaves
        /// the other null until it is assigned.
        /// </summary>
        private string _strImg;


        public string strImg
        {
            get { return _strImg; }
            set { _strImg = value; }

        }

        private string _strBigImg;


        public string strBigImg
        {
            get { return _strBigImg; }
            set { _strBigImg = value; }

        }

        /// <summary>
        /// Negative values are accepted, because nothing in the setter keeps this at or above zero.
        /// </summary>
        private int _intKucun;


        public int intKucun
        {
            get { return _intKucun; }
            set { _intKucun = value; }

        }

        private string _strLink;


        public string strLink
        {
            get { return _strLink; }
            set { _strLink = value; }

        }

        private char _chrType;


        public char chrType
        {
            get { return _chrType; }
            set { _chrType = value; }

        }

        private char _chrOnline;


        public char chrOnline
        {
            get { return _chrOnline; }
            set { _chrOnline = value; }

        }

        private string _strWhy;


        public string strWhy
        {
            get { return _strWhy; }
            set { _strWhy = value; }

        }

        /// <summary>
        /// blShow and blDelete are separate flags that both start false. Setting blDelete does not
        /// clear blShow, so both can be true at once.
        /// </summary>
        private bool _blShow;


        public bool blShow
        {
            get { return _blShow; }
            set { _blShow = value; }

        }

        private string _strTuanName;


        public string strTuanName
        {
            get { return _strTuanName; }
            set { _strTuanName = value; }

        }

        private bool _blDelete;


        public bool blDelete
        {
            get { return _blDelete; }
            set { _blDelete = value; }

        }

        private bool _blShopSgst;


        public bool blShopSgst
        {
            get { return _blShopSgst; }
            set { _blShopSgst = value; }

        }

        private int _intClassid;


        public int intClassid
        {
            get { return _intClassid; }
            set { _intClassid = value; }

        }

        /// <summary>
        /// These two floats also start at 0f and are independent of fltMny; no total is computed in
        /// this class.
        /// </summary>
        private float _fltShengwai;


        public float fltShengwai
        {
            get { return _fltShengwai; }
            set { _fltShengwai = value; }

        }

        private float _fltShennui;


        public float fltShennui
        {
            get { return _fltShennui; }
            set { _fltShennui = value; }

        }

    }
}
