/*
 * Defines plain data classes that carry values between other parts of the program, covering search
 * filters, listings, notices, site settings, adverts, categories, accounts and money records. Each
 * class pairs private fields with public get and set properties, plus a parameterless constructor
 * that does nothing, so every member starts at its type default: null for strings, 0 for numbers,
 * false for bools, '\0' for char and DateTime.MinValue for dates. No property validates, converts
 * or derives a value, and no class refers to another. Objects are filled by setting properties in
 * any order and read back unchanged.
 */
using System;

namespace BririRia {
    /// <summary>
    /// Holds a set of search filters: a keyword, a three-level location, a sort choice and a
    /// category given both by name and by number. An unset filter reads as null, or as 0 for
    /// strSmlId, so code reading these values cannot tell a never-set id from a real id of 0.
    /// </summary>
    public class forTlntSearch {
        private string _strStaKey;
        private string _strStaProvince;
        private string _strStaCity;
        private string _strStaArea;
        private string _rengzhen;
        private string _strOder;
        private string _strSmlSortName;
        /// <summary>
        /// An int despite its str prefix, so its unset value is 0 rather than null.
        /// </summary>
        private int _strSmlId;
        /// <summary>
        /// Empty on purpose; every filter stays at its default until a caller assigns it through
        /// the setters.
        /// </summary>
        public forTlntSearch() 
        {

        }

        public string strStaKey {   //关键字
            get { return _strStaKey; }
            set { _strStaKey = value; }
        }

        public string strStaProvince //返回或设置省份 
        {
            get { return _strStaProvince; }
            set { _strStaProvince = value; }
        }
        public string strStaCity //返回或设置城市  
        {
            get { return _strStaCity; }
            set { _strStaCity = value; }
        }
        public string strStaArea //返回或设置区县  
        {
            get { return _strStaArea; }
            set { _strStaArea = value; }
        }
        public string rengzhen //返回或设置人才认证
        {
            get { return _rengzhen; }
            set { _rengzhen = value; }
        }
        /// <summary>
        /// Kept as free text; nothing here limits it to a known set of sort keys, so any string,
        /// empty or null, is accepted.
        /// </summary>
        public string strOder  //返回或设置排序方式
        {
            get { return _strOder; }
            set { _strOder = value; }
        }
        public string strSmlSortName  //返回或设置分类名称
        {
            get { return _strSmlSortName; }
            set { _strSmlSortName = value; }
        }
        /// <summary>
        /// Set independently of strSmlSortName; nothing keeps the number and the name pointing at
        /// the same category.
        /// </summary>
        public int strSmlId
        {
            get { return _strSmlId; }
            set { _strSmlId = value; }
        }
    }

    /// <summary>
    /// A named entry with a link, a category string and an integer order value; intNum reads 0
    /// until set, so entries never given a value all share that one position.
    /// </summary>
    public class qnBlockMdl {
        private int _id;
        private string _strName;
        private string _strLink;
        private string _strSorts;
        private int _intNum;
        public qnBlockMdl() 
        {

        }
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        public string strName //返回或设置店铺名称 
        {
            get { return _strName; }
            set { _strName = value; }
        }
        public string strLink //返回或设置门户地址  
        {
            get { return _strLink; }
            set { _strLink = value; }
        }
        public string strSorts //返回或设置分类名称  
        {
            get { return _strSorts; }
            set { _strSorts = value; }
        }
        public int intNum //返回或设置排序方式  
        {
            get { return _intNum; }
            set { _intNum = value; }
        }
    }

    /// <summary>
    /// Describes a shop entry for display: title, description text, image, link, a level string, a
    /// placement code and the id of a service person.
    /// </summary>
    public class taoShopMdl {
        private int _id;
        private string _strTitle;
        private string _strShopInfo;
        private string _strShopImg;
        private string _strLink;
        private string _strDengji;
        /// <summary>
        /// Being a char, an unset value is '\0', which matches none of the three positions listed
        /// on chrType, so a reader must handle that case itself.
        /// </summary>
        private char _chrType;
        private int _intUsid;
        public taoShopMdl() 
        {

        }

        public int id {
            get { return _id; }
            set { _id = value; }
        }

        public string strTitle //返回或设置标题 
        {
            get { return _strTitle; }
            set { _strTitle = value; }
        }
        public string strShopInfo
        {
            get { return _strShopInfo; }
            set { _strShopInfo = value; }
        }
        public string strShopImg  //返回或设置图片地址 
        {
            get { return _strShopImg; }
            set { _strShopImg = value; }
        }
        public string strLink //返回或设置门户地址 
        {
            get { return _strLink; }
            set { _strLink = value; }
        }
        public string strDengji
        {
            get { return _strDengji; }
            set { _strDengji = value; }
        }
        public char chrType //返回或设置1左边  2中间 3右边 
        {
            get { return _chrType; }
            set { _chrType = value; }
        }
        /// <summary>
        /// Reads 0 until set; nothing here checks that the id belongs to an existing person.
        /// </summary>
        public int intUsid //返回或设置在线服务人员id 
        {
            get { return _intUsid; }
            set { _intUsid = value; }
        }
    }

    /// <summary>
    /// Same filter shape as forTlntSearch, adding strStaTime and dropping rengzhen; the two classes
    /// share no base type, so a change to the common filters has to be made in both.
    /// </summary>
    public class forTskSearch {
        private string _strStaKey;
        /// <summary>
        /// An int despite its str prefix; it reads 0 until set, and no unit is fixed by this code.
        /// </summary>
        private int _strStaTime;
        private string _strStaProvince;
        private string _strStaCity;
        private string _strStaArea;
        private string _strOder;
        private string _strSmlSortName;
        private int _strSmlId;
        public forTskSearch() 
        {

        }
        public string strStaKey {   //关键字
            get { return _strStaKey; }
            set { _strStaKey = value; }
        }
        public int strStaTime { //时限
            get { return _strStaTime; }
            set { _strStaTime = value; }
        }
        public string strStaProvince //返回或设置省份 
        {
            get { return _strStaProvince; }
            set { _strStaProvince = value; }
        }
        public string strStaCity //返回或设置城市  
        {
            get { return _strStaCity; }
            set { _strStaCity = value; }
        }
        public string strStaArea //返回或设置区县  
        {
            get { return _strStaArea; }
            set { _strStaArea = value; }
        }
        public string strOder  //返回或设置排序方式
        {
            get { return _strOder; }
            set { _strOder = value; }
        }
        public string strSmlSortName  //返回或设置分类名称
        {
            get { return _strSmlSortName; }
            set { _strSmlSortName = value; }
        }
        public int strSmlId
        {
            get { return _strSmlId; }
            set { _strSmlId = value; }
        }
    }
    /// <summary>
    /// A text notice with the time it was added and a scroll flag.
    /// </summary>
    public class noticeMdl {
        private int _id;
        private string _txt;
        private DateTime _addtime;
        private bool _scroll;
        public noticeMdl() 
        {

        }
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        public string txt
        {
            get { return _txt; }
            set { _txt = value; }
        }
        /// <summary>
        /// Reads DateTime.MinValue unless a caller sets it; nothing stamps the current time on
        /// construction.
        /// </summary>
        public DateTime addtime
        {
            get { return _addtime; }
            set { _addtime = value; }
        }
        /// <summary>
        /// Reads false until set.
        /// </summary>
        public bool scroll {
            get { return _scroll; }
            set { _scroll = value; }
        }
    }

    /// <summary>
    /// Site-wide settings gathered in one object: names and meta text, a logo, contact fields, a
    /// city id, two money amounts, text settings, a toggle and a day count. Every member is
    /// independent and unchecked, so an empty or null string passes straight through to whatever
    /// reads it.
    /// </summary>
    public class configMdl {
        private int _id;
        private string _webName;
        private string _domain;
        private string _webTitle;
        private string _keyWords;
        private string _discription;
        private string _webSiteLogo;
        private string _company;
        private string _hotTelephone;
        private string _telephone;
        private string _fax;
        private string _qq;
        private string _icp;
        private string _liuliang;
        private string _address;
        private string _mail;
        private int _cityid;
        /// <summary>
        /// Stored as float, which keeps about seven significant digits; for example 12345.67 is
        /// held as 12345.669921875, so round values before showing or comparing them.
        /// </summary>
        private float _vipMny;
        private float _starMny;
        private string _serviceTime;
        private string _openShpLy;
        private bool _indexMsgBox;
        /// <summary>
        /// Reads 0 until set; nothing here keeps it positive.
        /// </summary>
        private int _proDay;
        private string _strYhjVideo;
        public configMdl() 
        {

        }
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Property names here mix PascalCase and camelCase; they are used as they stand, and a
        /// serializer or binder matching by name would see them that way.
        /// </summary>
        public string WebName
        {
            get { return _webName; }
            set { _webName = value; }
        }
        public string domain //返回或设置门户地址  
        {
            get { return _domain; }
            set { _domain = value; }
        }
        public string WebTitle
        {
            get { return _webTitle; }
            set { _webTitle = value; }
        }
        public string KeyWords
        {
            get { return _keyWords; }
            set { _keyWords = value; }
        }
        public string discription
        {
            get { return _discription; }
            set { _discription = value; }
        }
        public string WebSiteLogo
        {
            get { return _webSiteLogo; }
            set { _webSiteLogo = value; }
        }
        public string company
        {
            get { return _company; }
            set { _company = value; }
        }
        public string HotTelephone
        {
            get { return _hotTelephone; }
            set { _hotTelephone = value; }
        }
        public string telephone
        {
            get { return _telephone; }
            set { _telephone = value; }
        }
        public string fax
        {
            get { return _fax; }
            set { _fax = value; }
        }
        public string QQ
        {
            get { return _qq; }
            set { _qq = value; }
        }
        public string ICP
        {
            get { return _icp; }
            set { _icp = value; }
        }
        public string Liuliang
        {
            get { return _liuliang; }
            set { _liuliang = value; }
        }
        public string address
        {
            get { return _address; }
            set { _address = value; }
        }
        public string Mail
        {
            get { return _mail; }
            set { _mail = value; }
        }
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        public float vipMny
        {
            get { return _vipMny; }
            set { _vipMny = value; }
        }
        public float starMny
        {
            get { return _starMny; }
            set { _starMny = value; }
        }
        public string serviceTime
        {
            get { return _serviceTime; }
            set { _serviceTime = value; }
        }
        public string openShpLy
        {
            get { return _openShpLy; }
            set { _openShpLy = value; }
        }
        public bool indexMsgBox
        {
            get { return _indexMsgBox; }
            set { _indexMsgBox = value; }
        }
        public int proDay
        {
            get { return _proDay; }
            set { _proDay = value; }
        }
        public string strYhjVideo
        {
            get { return _strYhjVideo; }
            set { _strYhjVideo = value; }
        }
    }

    /// <summary>
    /// A named product kind tied to a user id, with strProId held as a string; nothing here parses
    /// that string or checks it against userId.
    /// </summary>
    public class shopProKindsMdl {
        private int _id;
        private string _className;
        private int _userId;
        private string _strProId;
        public shopProKindsMdl() 
        {

        }
        public int id {
            get { return _id; }
            set { _id = value; }
        }
        public string ClassName
        {
            get { return _className; }
            set { _className = value; }
        }
        public int userId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public string strProId
        {
            get { return _strProId; }
            set { _strProId = value; }
        }
    }

    /// <summary>
    /// An advert with two image and link pairs, a category, a size string, a visibility flag, a
    /// display window, a price and an owning user id.
    /// </summary>
    public class adsMdl {
        private int _id;
        private string _title;
        private string _pic;
        private string _className;
        private string _link;
        private bool _show;
        private int _cityid;
        private string _size;
        private string _pic2;
        private string _link2;
        /// <summary>
        /// Begin and end times read DateTime.MinValue until set and are assigned separately;
        /// nothing here requires the start to come before the end, so any window check belongs to
        /// the code that reads them.
        /// </summary>
        private DateTime _dtBeginTime;
        private DateTime _dtEndTime;
        /// <summary>
        /// Held as float, unlike chargeMdl.dbMny, which holds its amount as double.
        /// </summary>
        private float _fltAdsPrice;
        private int _intUsid;
        public adsMdl() 
        {

        }
        public int id {
            get { return _id; }
            set { _id = value; }
        }
        public string title //返回或设置标题
        {
            get { return _title; }
            set { _title = value; }
        }
        public string pic //返回或设置图片
        {
            get { return _pic; }
            set { _pic = value; }
        }
        public string className //返回或设置类别
        {
            get { return _className; }
            set { _className = value; }
        }
        public string link //返回或设置链接地址
        {
            get { return _link; }
            set { _link = value; }
        }
        /// <summary>
        /// Reads false until a caller sets it.
        /// </summary>
        public bool show  //返回或设置是否显示
        {
            get { return _show; }
            set { _show = value; }
        }
        public int cityid
        {
            get { return _cityid; }
            set { _cityid = value; }
        }
        /// <summary>
        /// Free text; nothing here parses it into dimensions.
        /// </summary>
        public string size
        {
            get { return _size; }
            set { _size = value; }
        }
        public string pic2 //返回或设置图片
        {
            get { return _pic2; }
            set { _pic2 = value; }
        }
        public string link2 //返回或设置链接地址
        {
            get { return _link2; }
            set { _link2 = value; }
        }
        public DateTime dtBeginTime //返回或设置开始显示时间  
        {
            get { return _dtBeginTime; }
            set { _dtBeginTime = value; }
        }
        public DateTime dtEndTime //返回或设置结束显示时间 
        {
            get { return _dtEndTime; }
            set { _dtEndTime = value; }
        }
        public float fltAdsPrice //返回或设置广告费用
        {
            get { return _fltAdsPrice; }
            set { _fltAdsPrice = value; }
        }
        public int intUsid //返回或设置用户id
        {
            get { return _intUsid; }
            set { _intUsid = value; }
        }
    }

    /// <summary>
    /// Every value other than id, including hits, sales count, price, original price and discount,
    /// is kept as a string, so no numeric check or arithmetic happens here. For example, a ratio
    /// from strMny "30" and strYuanjia "100" has to be parsed and worked out as 0.3 by the caller.
    /// </summary>
    public class tuanProMdl {
        private int _id;
        private string _strTitle;
        private string _strUser;
        private string _strHits;
        private string _strInfo;
        private string _strSellTimes;
        private string _strMny;
        private string _strYuanjia;
        private string _strZhekou;
        private string _strImg;
        private string _strTuanWeb;
        private string _strCity;
        public tuanProMdl() 
        {

        }
        public int id {
            get { return _id; }
            set { _id = value; }
        }

        public string strTitle //返回或设置标题
        {
            get { return _strTitle; }
            set { _strTitle = value; }
        }
        public string strUser //返回或设置店铺名称
        {
            get { return _strUser; }
            set { _strUser = value; }
        }
        public string strHits //返回或设置浏览量
        {
            get { return _strHits; }
            set { _strHits = value; }
        }

        public string strInfo //返回或设置当前抢购商品的特色
        {
            get { return _strInfo; }
            set { _strInfo = value; }
        }
        public string strSellTimes //返回或设置销售次数
        {
            get { return _strSellTimes; }
            set { _strSellTimes = value; }
        }
        public string strMny //返回或设置价格
        {
            get { return _strMny; }
            set { _strMny = value; }
        }
        public string strYuanjia //返回或设置原价
        {
            get { return _strYuanjia; }
            set { _strYuanjia = value; }
        }
        public string strZhekou //返回或设置折扣
        {
            get { return _strZhekou; }
            set { _strZhekou = value; }
        }
        public string strImg //返回或设置图片
        {
            get { return _strImg; }
            set { _strImg = value; }
        }
        /// <summary>
        /// Plain string, read and written as given.
        /// </summary>
        public string strTuanWeb
        {
            get { return _strTuanWeb; }
            set { _strTuanWeb = value; }
        }
        public string strCity //返回或设置地区
        {
            get { return _strCity; }
            set { _strCity = value; }
        }
    }

    /// <summary>
    /// A category with a display name, a separate myid number, a logo string and two boolean flags.
    /// </summary>
    public class taskSortClassMdl {
        private int _id;
        private string _className;
        private int _myid;
        private string _logo;
        private bool _ifTuijian;
        private bool _ifTuijian2;
        public taskSortClassMdl() 
        {

        }
        public int id {
            get { return _id; }
            set { _id = value; }
        }
        public string className //返回或设置类别名称 
        {
            get { return _className; }
            set { _className = value; }
        }
        /// <summary>
        /// Separate from id; both are ints that read 0 until set, so nothing here stops two records
        /// from sharing a myid.
        /// </summary>
        public int myid //返回或设置编号 
        {
            get { return _myid; }
            set { _myid = value; }
        }
        public string logo
        {
            get { return _logo; }
            set { _logo = value; }
        }
        /// <summary>
        /// ifTuijian and ifTuijian2 are independent and both read false until set; setting one does
        /// not change the other.
        /// </summary>
        public bool ifTuijian
        {
            get { return _ifTuijian; }
            set { _ifTuijian = value; }
        }
        public bool ifTuijian2
        {
            get { return _ifTuijian2; }
            set { _ifTuijian2 = value; }
        }
    }

    /// <summary>
    /// Holds a user name, password and url as strings; with no constructor arguments all three stay
    /// null until set.
    /// </summary>
    public class PostOfficeMdl {
        private string _user;
        private string _pwd;
        private string _url;
        public PostOfficeMdl() 
        {

        }
        public string user  //返回或设置用户名
        {
            get { return _user; }
            set { _user = value; }
        }
        public string pwd  //返回或设置密码
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        public string url
        {
            get { return _url; }
            set { _url = value; }
        }
    }
    /// <summary>
    /// Pairs two ids, intSid and intUid, with a buy time and a delete flag.
    /// </summary>
    public class BuyMdl {
        private int _intId;
        private int _intSid;
        private int _intUid;
        private DateTime _dtBuyTime;
        private bool _blDelete;
        public BuyMdl() 
        {

        }
        public int intId {
            get { return _intId; }
            set { _intId = value; }
        }
        public int intSid {
            get { return _intSid; }
            set { _intSid = value; }
        }
        public int intUid {
            get { return _intUid; }
            set { _intUid = value; }
        }
        /// <summary>
        /// Reads DateTime.MinValue until set.
        /// </summary>
        public DateTime dtBuyTime {
            get { return _dtBuyTime; }
            set { _dtBuyTime = value; }
        }

        /// <summary>
        /// A flag rather than removal; the object still exists, and it reads false until set.
        /// </summary>
        public bool blDelete {
            get { return _blDelete; }
            set { _blDelete = value; }
        }
    }

    /// <summary>
    /// Pairs a user id held as a string with an amount held as double, unlike the int user ids and
    /// float amounts in adsMdl and configMdl, so values moved between these classes need
    /// converting.
    /// </summary>
    public class chargeMdl {
        private string _usid;
        private double _dbMny;
        public chargeMdl() 
        {

        }

        public string usid
        {
            get { return _usid; }
            set { _usid = value; }
        }
        /// <summary>
        /// A double keeps about fifteen significant digits, so it holds amounts float would round,
        /// but decimal fractions such as 0.1 are still not stored exactly.
        /// </summary>
        public double dbMny
        {
            get { return _dbMny; }
            set { _dbMny = value; }
        }
    }

    /// <summary>
    /// An account record with a login name, password, a separate payPwd, a city id, an add time and
    /// a working flag.
    /// </summary>
    public class WebMasterMdl {
        private int _id;
        private string _user;
        private string _pwd;
        private int _cityid;
        private DateTime _addTime;
        private bool _working;
        private string _payPwd;
        public WebMasterMdl() 
        {

        }
        public int id {
            get { return _id; }
            set { _id = value; }
        }
        public string user  //返回或设置用户名
        {
            get { return _user; }
            set { _user = value; }
        }

        public string pwd  //返回或设置密码
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        public int cityid {
            get { return _cityid; }
            set { _cityid = value; }
        }
        /// <summary>
        /// Reads DateTime.MinValue until set; nothing stamps a time when the object is built.
        /// </summary>
        public DateTime AddTime {
            get { return _addTime; }
            set { _addTime = value; }
        }
        /// <summary>
        /// Reads false until set.
        /// </summary>
        public bool working {
            get { return _working; }
            set { _working = value; }
        }
        public string payPwd {
            get { return _payPwd; }
            set { _payPwd = value; }
        }
    }
}
