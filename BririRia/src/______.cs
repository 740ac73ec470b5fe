/*
 * Data holders for withdrawal requests, banned IPs, partner sites, campuses, forum posts, shop
 * links, money ledger entries and private messages. Each class pairs a private backing field with
 * a public property whose setter stores the value unchanged and whose getter returns it, with no
 * validation or cross-field checks. No class holds a reference to another; records are linked only
 * through integer ids such as usid, userId, intUid, inUserId and outUserId. A new object keeps the
 * language defaults (0, false, '\0', null, DateTime.MinValue) until each property is assigned, so
 * code that fills these objects must set every field it later reads.
 */
using System;

namespace BririRia
{
    /// <summary>
    /// Withdrawal record: usid links it to a user by integer id, and tmoney is a float that the
    /// setter accepts without range or sign checks.
    /// </summary>
    public class tixianMdl
    {
        //提现排序ID
        private int _id;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        //申请提现人
        private int _usid;
        public int usid
        {
            set { _usid = value; }
            get { return _usid; }
        }
        //金额
        private float _tmoney;
        public float tmoney
        {
            set { _tmoney = value; }
            get { return _tmoney; }
        }
        //处理状态
        private char _tState;
        /// <summary>
        /// The state is a single char, so an unassigned record reads as '\0' rather than any
        /// meaningful status code; callers compare against whatever characters they store here.
        /// </summary>
        public char tState
        {
            set { _tState = value; }
            get { return _tState; }
        }
        //备注
        private string _strWhy;
        public string strWhy
        {
            set { _strWhy = value; }
            get { return _strWhy; }
        }
        //申请或撤销时间
        private DateTime _dtDate;
        /// <summary>
        /// The same field serves for both application and cancellation, so the value reflects
        /// whichever event was written last.
        /// </summary>
        public DateTime dtDate
        {
            set { _dtDate = value; }
            get { return _dtDate; }
        }
        //操作人,发起或取消该笔交易的人
        private string _strMaker;
        /// <summary>
        /// Stored as a string rather than a user id, unlike usid, so it cannot be joined to a user
        /// by number without conversion.
        /// </summary>
        public string strMaker
        {
            set { _strMaker = value; }
            get { return _strMaker; }
        }
        
    }
    //禁用IP表
    public class banIpMdl
    {
        //ID
        private int _id;
        /// <summary>
        /// A banned-IP entry is just an id plus the address text; nothing here checks the format,
        /// so matching against a request address depends entirely on how callers store and compare
        /// the string.
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        //禁用的IP
        private string _banip;
        public string banip
        {
            set { _banip = value; }
            get { return _banip; }
        }
    }
    /// <summary>
    /// 友情联盟表
    /// </summary>
    public class tuanWebMdl
    {
        //站点ID
        private int _id;
        /// <summary>
        /// Every field of a partner site except id is a string, including the click setting and
        /// submission time, so no parsing or format rules apply at this level.
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        //站点名称
        private string _strWebName;
        public string strWebName
        {
            set { _strWebName = value; }
            get { return _strWebName; }
        }
        //站点所属城市
        private string _strCity;
        public string strCity
        {
            set { _strCity = value; }
            get { return _strCity; }
        }
        //站点LOGO
        private string _strLogo;
        public string strLogo
        {
            set { _strLogo = value; }
            get { return _strLogo; }
        }
        //链接点击配置
        private string _strHits;
        public string strHits
        {
            set { _strHits = value; }
            get { return _strHits; }
        }
        //开通留言
        private string _strTxt;
        public string strTxt
        {
            set { _strTxt = value; }
            get { return _strTxt; }
        }
        //QQ号
        private string _strQQ;
        public string strQQ
        {
            set { _strQQ = value; }
            get { return _strQQ; }
        }
        //提交时间
        private string _strTime;
        /// <summary>
        /// Kept as text, not DateTime, so sorting or comparing by time needs the caller to parse it
        /// and the order of raw strings may differ from time order.
        /// </summary>
        public string strTime
        {
            set { _strTime = value; }
            get { return _strTime; }
        }
        //链接地址
        private string _strUrl;
        public string strUrl
        {
            set { _strUrl = value; }
            get { return _strUrl; }
        }
    }
    /// <summary>
    /// 校区表
    /// </summary>
    public class cityMdl
    {
        //校区ID
        private int _id;
        /// <summary>
        /// Campus row; code and city are independent strings and nothing keeps them consistent.
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        //校区名称
        private string _city;
        public string city
        {
            set { _city = value; }
            get { return _city; }
        }
        //校区拼音
        private string _code;
        public string code
        {
            set { _code = value; }
            get { return _code; }
        }
        //fid为0时，是总校，fid不为0时，是分区,fid代表它所在的分校的ID。
        private string _fid;
        /// <summary>
        /// Because fid is a string, the zero test described above must compare against the text
        /// "0"; a null fid, the default, matches neither the main-campus nor the branch case.
        /// </summary>
        public string fid
        {
            set { _fid = value; }
            get { return _fid; }
        }
    }
    /// <summary>
    /// Forum post: intUid ties it to the poster and intMyid to a topic, while three independent
    /// bools mark deleted, online and featured states.
    /// </summary>
    public class bbsInfoMdl
    {
        //@ID
        private int _intId;//@ID
        public int intId
        {
            set { _intId = value; }
            get { return _intId; }
        }
        ///<summary>
        ///发帖人的ID
        ///</summary>
        private int _intUid;//@发帖人的ID
        public int intUid
        {
            set { _intUid = value; }
            get { return _intUid; }
        }
        ///<summary>
        ///主题 
        ///</summary>
        private string _strTitle;//@主题 
        public string strTitle
        {
            set { _strTitle = value; }
            get { return _strTitle; }
        }
        ///<summary>
        ///内容 
        ///</summary>
        private string _strContent;//@内容 
        public string strContent
        {
            set { _strContent = value; }
            get { return _strContent; }
        }
        ///<summary>
        ///发表时间 
        ///</summary>
        private DateTime _dtAddtime;//@发表时间  
        public DateTime dtAddtime
        {
            set { _dtAddtime = value; }
            get { return _dtAddtime; }
        }
        ///<summary>
        ///话题ID
        ///</summary>
        private int _intMyid;//@话题ID
        public int intMyid
        {
            set { _intMyid = value; }
            get { return _intMyid; }
        }
        ///<summary>
        ///是否被删
        ///</summary>
        private bool _blDelete;//@是否被删
        /// <summary>
        /// Deletion is a flag, so a deleted post still exists as an object; readers filter on this
        /// value along with blOnline.
        /// </summary>
        public bool blDelete
        {
            set { _blDelete = value; }
            get { return _blDelete; }
        }
        ///<summary>
        ///是否上线 
        ///</summary>
        private bool _blOnline;//@是否上线 
        public bool blOnline
        {
            set { _blOnline = value; }
            get { return _blOnline; }
        }
        ///<summary>
        ///是精华
        ///</summary>
        private bool _blSuggest;//@是精华
        public bool blSuggest
        {
            set { _blSuggest = value; }
            get { return _blSuggest; }
        }
        ///<summary>
        ///点击率
        ///</summary>
        private int _intHits;//@点击率     
        /// <summary>
        /// A plain int counter; incrementing happens outside this class, which only stores whatever
        /// total it is given.
        /// </summary>
        public int intHits
        {
            set { _intHits = value; }
            get { return _intHits; }
        }
    }
    /// <summary>
    /// Shop link owned by a user through userId; name and url are unchecked strings.
    /// </summary>
    public class shopLinkMdl
    {
        //id
        private int _id;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        //name
        private string _linkName;
        public string linkName
        {
            set { _linkName = value; }
            get { return _linkName; }
        }
        //url
        private string _linkUrl;
        public string linkUrl
        {
            set { _linkUrl = value; }
            get { return _linkUrl; }
        }
        //用户ID
        private int _userId;
        public int userId
        {
            set { _userId = value; }
            get { return _userId; }
        }
    }
    ///<summary>
    /// money_detail表的抽象类
    ///</summary>
    public class moneyDetailMdl
    {
        ///<summary>
        ///id
        ///</summary>
        private int _id;
        /// <summary>
        /// Ledger entry; the amount and its direction are separate fields, so a row's effect on a
        /// balance depends on reading money together with blType.
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        ///<summary>
        ///类型(false支出，ture收入)
        ///</summary>
        private bool _blType;
        /// <summary>
        /// An unset entry defaults to false, which by the rule above reads as an expense.
        /// </summary>
        public bool blType
        {
            set { _blType = value; }
            get { return _blType; }
        }
        ///<summary>
        ///备注 
        ///</summary>
        private string _info;
        public string info
        {
            set { _info = value; }
            get { return _info; }
        }
        ///<summary>
        ///金额 
        ///</summary>
        private float _money;
        /// <summary>
        /// The setter stores any float as given; nothing here relates it to blType or a running
        /// balance.
        /// </summary>
        public float money
        {
            set { _money = value; }
            get { return _money; }
        }
        ///<summary>
        ///谁的(用户的id)
        ///</summary>
        private int _userId;
        public int userId
        {
            set { _userId = value; }
            get { return _userId; }
        }
        ///<summary>
        ///经手人
        ///</summary>
        private string _maker;
        public string maker
        {
            set { _maker = value; }
            get { return _maker; }
        }
        ///<summary>
        ///时间 
        ///</summary>
        private DateTime _addTime;
        public DateTime addTime
        {
            set { _addTime = value; }
            get { return _addTime; }
        }
        ///<summary>
        ///是否被删除(0)
        ///</summary>
        private bool _bldelete;
        /// <summary>
        /// Defaults to false, so a newly created entry counts as not deleted unless the flag is
        /// set.
        /// </summary>
        public bool bldelete
        {
            set { _bldelete = value; }
            get { return _bldelete; }
        }
    }
    ///<summary>
    /// message表的抽象类
    ///</summary>
    public class messageMdl
    {
        ///<summary>
        ///int型，短信id
        ///</summary>
        private int _id;
        /// <summary>
        /// Message row; inUserId and outUserId are both plain user ids, so a message to oneself is
        /// representable.
        /// </summary>
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }
        ///<summary>
        ///int型，短信接受方id
        ///</summary>
        private int _inUserId;
        public int inUserId
        {
            set { _inUserId = value; }
            get { return _inUserId; }
        }
        ///<summary>
        ///int型，短信发送方id
        ///</summary>
        private int _outUserId;
        public int outUserId
        {
            set { _outUserId = value; }
            get { return _outUserId; }
        }
        ///<summary>
        ///bool型，表示已读或未读状态(1已读，0未读)
        ///</summary>
        private bool _ifRead;
        /// <summary>
        /// The 1/0 convention maps to true/false, and a new message object starts unread.
        /// </summary>
        public bool ifRead
        {
            set { _ifRead = value; }
            get { return _ifRead; }
        }
        ///<summary>
        ///string型，短信标题
        ///</summary>
        private string _title;
        public string title
        {
            set { _title = value; }
            get { return _title; }
        }
        ///<summary>
        ///string型，短信内容
        ///</summary>
        private string _info;
        public string info
        {
            set { _info = value; }
            get { return _info; }
        }
        ///<summary>
        ///datetime型，短信发送时间
        ///</summary>
        private DateTime _sendTime;
        /// <summary>
        /// Defaults to DateTime.MinValue until assigned, which would sort before any real send
        /// time.
        /// </summary>
        public DateTime sendTime
        {
            set { _sendTime = value; }
            get { return _sendTime; }
        }
    }
}
