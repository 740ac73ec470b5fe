/*
 * Holds one member account as plain read-write properties covering login data, personal and
 * contact details, privacy flags, money and score figures, verification states, shop settings, and
 * VIP and recommendation terms. Every setter stores its value as given with no checks. No rule
 * between fields is enforced here, such as a frozen amount staying within the balance or an end
 * time lying after a start. Properties never set keep C# defaults: null strings, 0 numbers, false
 * flags, '\0' characters and DateTime.MinValue dates.
 */
using System;

namespace BririRia
{
    /// <summary>
    /// 会员实体
    /// </summary>
    public class memberMdl
    {
        //会员ID
        private int _id;
        public int id
        {
            set { _id = value; }
            get { return _id; }
        }

        //用户名
        private string _userName;
        public string userName
        {
            set { _userName = value; }
            get { return _userName; }
        }

        //密码
        private string _pwd;
        public string pwd
        {
            set { _pwd = value; }
            get { return _pwd; }
        }

        //性别（true为男）
        private bool _sex;
        /// <summary>
        /// An unset record reads false here, which this flag treats as not male.
        /// </summary>
        public bool sex
        {
            set { _sex = value; }
            get { return _sex; }
        }

        //真实姓名
        private string _realName;
        public string realName
        {
            set { _realName = value; }
            get { return _realName; }
        }

        //出生日期
        private DateTime _bornDate;
        public DateTime bornDate
        {
            set { _bornDate = value; }
            get { return _bornDate; }
        }

        //省份
        private string _Province;
        /// <summary>
        /// Province, city and area are three separate strings, and nothing here checks that the
        /// area belongs to the city or the city to the province.
        /// </summary>
        public string Province
        {
            set { _Province = value; }
            get { return _Province; }
        }

        //城市
        private string _city;
        public string city
        {
            set { _city = value; }
            get { return _city; }
        }

        //地区
        private string _area;
        public string area
        {
            set { _area = value; }
            get { return _area; }
        }

        //现居地址
        private string _nowAddress;
        /// <summary>
        /// nowAddress, mailCode, email, telephone and celphone are free strings with no format
        /// check.
        /// </summary>
        public string nowAddress
        {
            set { _nowAddress = value; }
            get { return _nowAddress; }
        }

        //邮编
        private string _mailCode;
        public string mailCode
        {
            set { _mailCode = value; }
            get { return _mailCode; }
        }

        //电子邮箱
        private string _email;
        public string email
        {
            set { _email = value; }
            get { return _email; }
        }

        //电话
        private string _telephone;
        public string telephone
        {
            set { _telephone = value; }
            get { return _telephone; }
        }

        //手机
        private string _celphone;
        public string celphone
        {
            set { _celphone = value; }
            get { return _celphone; }
        }

        //QQ
        private string _QQ;
        public string QQ
        {
            set { _QQ = value; }
            get { return _QQ; }
        }

        //MSN
        private string _msn;
        public string msn
        {
            set { _msn = value; }
            get { return _msn; }
        }

        //是否公开地址
        private bool _addressShow;
        /// <summary>
        /// The five Show flags each mark whether one contact field is public: address, telephone,
        /// cell phone, QQ and MSN. All are false until set, so a fresh record shows none of them.
        /// </summary>
        public bool addressShow
        {
            set { _addressShow = value; }
            get { return _addressShow; }
        }

        //是否公开电话
        private bool _telephoneShow;
        public bool telephoneShow
        {
            set { _telephoneShow = value; }
            get { return _telephoneShow; }
        }

        //是否公开手机
        private bool _celphoneShow;
        public bool celphoneShow
        {
            set { _celphoneShow = value; }
            get { return _celphoneShow; }
        }

        //是否公开QQ
        private bool _qqShow;
        public bool qqShow
        {
            set { _qqShow = value; }
            get { return _qqShow; }
        }

        //是否公开MSN
        private bool _msnShow;
        public bool msnShow
        {
            set { _msnShow = value; }
            get { return _msnShow; }
        }

        //公司（店铺）名称
        private string _cmyName;
        public string cmyName
        {
            set { _cmyName = value; }
            get { return _cmyName; }
        }

        //公司简称
        private string _cmyShortName;
        public string cmyShortName
        {
            set { _cmyShortName = value; }
            get { return _cmyShortName; }
        }

        //头像
        private string _photo;
        public string photo
        {
            set { _photo = value; }
            get { return _photo; }
        }

        //帐户余额
        private float _mmoney;
        /// <summary>
        /// mmoney and cannotUseMny are separate floats. The frozen amount is stored beside the
        /// balance and is not subtracted from it here, so no usable figure is computed in this
        /// class.
        /// </summary>
        public float mmoney
        {
            set { _mmoney = value; }
            get { return _mmoney; }
        }

        //冻结金额
        private float _cannotUseMny;
        public float cannotUseMny
        {
            set { _cannotUseMny = value; }
            get { return _cannotUseMny; }
        }

        //积分
        private float _jifeng;
        /// <summary>
        /// jifeng and xinyong are floats with no range enforced, so negative values are kept as
        /// set.
        /// </summary>
        public float jifeng
        {
            set { _jifeng = value; }
            get { return _jifeng; }
        }

        //信用
        private float _xinyong;
        public float xinyong
        {
            set { _xinyong = value; }
            get { return _xinyong; }
        }

        //实名认证状态
        private char _iddPass;
        /// <summary>
        /// iddPass, mailPass, phonePass and alipayPass each hold a single-character state. The
        /// characters they use are not defined in this class, and each is '\0' when unset.
        /// </summary>
        public char iddPass
        {
            set { _iddPass = value; }
            get { return _iddPass; }
        }

        //身份证图片
        private string _iddPic;
        /// <summary>
        /// iddPic and iddRzFailYy go with iddPass, but nothing here clears the failure reason when
        /// the state changes.
        /// </summary>
        public string iddPic
        {
            set { _iddPic = value; }
            get { return _iddPic; }
        }

        //实名认证失败原因
        private string _iddRzFailYy;
        public string iddRzFailYy
        {
            set { _iddRzFailYy = value; }
            get { return _iddRzFailYy; }
        }

        //邮箱认证状态
        private char _mailPass;
        public char mailPass
        {
            set { _mailPass = value; }
            get { return _mailPass; }
        }

        //手机认证状态
        private char _phonePass;
        public char phonePass
        {
            set { _phonePass = value; }
            get { return _phonePass; }
        }

        //支付宝认证状态
        private char _alipayPass;
        public char alipayPass
        {
            set { _alipayPass = value; }
            get { return _alipayPass; }
        }

        //支付宝帐号
        private string _alipay;
        /// <summary>
        /// alipay, alipayIfRzPay and alipayRzMoney are stored independently, so a paid flag can sit
        /// beside a zero amount or an empty account name.
        /// </summary>
        public string alipay
        {
            set { _alipay = value; }
            get { return _alipay; }
        }

        //是否已付支付宝认证款
        private bool _alipayIfRzPay;
        public bool alipayIfRzPay
        {
            set { _alipayIfRzPay = value; }
            get { return _alipayIfRzPay; }
        }

        //支付宝认证金额
        private float _alipayRzMoney;
        public float alipayRzMoney
        {
            set { _alipayRzMoney = value; }
            get { return _alipayRzMoney; }
        }

        //人才分类
        private string _talent;
        /// <summary>
        /// talent is kept as a single string.
        /// </summary>
        public string talent
        {
            set { _talent = value; }
            get { return _talent; }
        }

        //是否开通店铺
        private bool _openShop;
        public bool openShop
        {
            set { _openShop = value; }
            get { return _openShop; }
        }

        //点击数
        private int _hits;
        /// <summary>
        /// hits and loginTimes are plain ints with no increment logic here. A caller that counts
        /// must read the value, add to it and set it back.
        /// </summary>
        public int hits
        {
            set { _hits = value; }
            get { return _hits; }
        }

        //最后登录时间
        private DateTime _lastLoginTime;
        /// <summary>
        /// lastLoginTime and regTime are DateTime.MinValue until set.
        /// </summary>
        public DateTime lastLoginTime
        {
            set { _lastLoginTime = value; }
            get { return _lastLoginTime; }
        }

        //登录次数
        private int _loginTimes;
        public int loginTimes
        {
            set { _loginTimes = value; }
            get { return _loginTimes; }
        }

        //注册时间
        private DateTime _regTime;
        public DateTime regTime
        {
            set { _regTime = value; }
            get { return _regTime; }
        }

        //是否锁定
        private bool _ifLock;
        public bool ifLock
        {
            set { _ifLock = value; }
            get { return _ifLock; }
        }

        //登录IP
        private string _loadIP;
        /// <summary>
        /// loadIP and regIP are strings with no address format check.
        /// </summary>
        public string loadIP
        {
            set { _loadIP = value; }
            get { return _loadIP; }
        }

        //注册IP
        private string _regIP;
        public string regIP
        {
            set { _regIP = value; }
            get { return _regIP; }
        }

        //店铺介绍
        private string _produce;
        public string produce
        {
            set { _produce = value; }
            get { return _produce; }
        }

        //是否商家
        private bool _shangjia;
        /// <summary>
        /// shangjia, openShop and mtype are stored separately, so a record may carry any
        /// combination of them.
        /// </summary>
        public bool shangjia
        {
            set { _shangjia = value; }
            get { return _shangjia; }
        }

        //会员类型
        private char _mtype;
        public char mtype
        {
            set { _mtype = value; }
            get { return _mtype; }
        }

        //开设该会员的会员ID
        private int _musid;
        /// <summary>
        /// musid holds another member's id and is 0 when unset. Nothing here checks that the id
        /// exists or differs from this record's own id.
        /// </summary>
        public int musid
        {
            set { _musid = value; }
            get { return _musid; }
        }

        //能否发布广告商品
        private bool _blCanAddAdsPro;
        /// <summary>
        /// blCanAddAdsPro is false until set.
        /// </summary>
        public bool blCanAddAdsPro
        {
            set { _blCanAddAdsPro = value; }
            get { return _blCanAddAdsPro; }
        }

        //店铺标题
        private string _shopName;
        /// <summary>
        /// The shop texts (name, keywords, description, banner, notice, video) and the street and
        /// office-building fields are free strings, each null until set.
        /// </summary>
        public string shopName
        {
            set { _shopName = value; }
            get { return _shopName; }
        }

        //店铺关键词
        private string _shopKeywords;
        public string shopKeywords
        {
            set { _shopKeywords = value; }
            get { return _shopKeywords; }
        }

        //店铺描述
        private string _shopDiscription;
        public string shopDiscription
        {
            set { _shopDiscription = value; }
            get { return _shopDiscription; }
        }

        //店铺横幅
        private string _shopBnr;
        public string shopBnr
        {
            set { _shopBnr = value; }
            get { return _shopBnr; }
        }

        //店铺公告
        private string _strShopGgao;
        public string strShopGgao
        {
            set { _strShopGgao = value; }
            get { return _strShopGgao; }
        }

        //店铺视频
        private string _strShopVideo;
        public string strShopVideo
        {
            set { _strShopVideo = value; }
            get { return _strShopVideo; }
        }

        //街道
        private string _strJiedao;
        public string strJiedao
        {
            set { _strJiedao = value; }
            get { return _strJiedao; }
        }

        //写字楼
        private string _strXzlou;
        public string strXzlou
        {
            set { _strXzlou = value; }
            get { return _strXzlou; }
        }

        //是否推荐
        private bool _suggest;
        public bool suggest
        {
            set { _suggest = value; }
            get { return _suggest; }
        }

        //是否VIP
        private bool _vip;
        /// <summary>
        /// vip and vipEndTime are separate. The flag is not cleared here when the end time passes,
        /// so whether VIP is current depends on how callers read the two together.
        /// </summary>
        public bool vip
        {
            set { _vip = value; }
            get { return _vip; }
        }

        //VIP到期时间
        private DateTime _vipEndTime;
        public DateTime vipEndTime
        {
            set { _vipEndTime = value; }
            get { return _vipEndTime; }
        }

        //是否推荐会员
        private bool _ifStar;
        /// <summary>
        /// ifStar and starEndTime follow the same pattern as vip and vipEndTime: flag and end time
        /// are stored independently.
        /// </summary>
        public bool ifStar
        {
            set { _ifStar = value; }
            get { return _ifStar; }
        }

        //推荐到期时间
        private DateTime _starEndTime;
        public DateTime starEndTime
        {
            set { _starEndTime = value; }
            get { return _starEndTime; }
        }

        //开通天数
        private int _days;
        /// <summary>
        /// days is a plain int, and no end time is derived from it here.
        /// </summary>
        public int days
        {
            set { _days = value; }
            get { return _days; }
        }

        //好友
        private string _friends;
        /// <summary>
        /// friends is one string, and its inner format is not defined in this class.
        /// </summary>
        public string friends
        {
            set { _friends = value; }
            get { return _friends; }
        }
    }
}
