/*
 * Reads and writes rows of the da_member table in SQL Server. Each public method puts a SQL
 * statement in the shared strCon field, builds a list of SqlParameter values and passes both to
 * the ConFile in con. Writes go through updata, scalar counts through CountData, single-row reads
 * through dr, and lists through ds, whose table is always named "mmlist". A string type argument
 * picks one of several fixed statements through a switch or if chain. Status columns such as
 * m_IddPass, m_alipayPass and m_mailPass are written here with codes like '1' and '3', and
 * CountData(string) counts members by the same codes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace EvvoTo
{
    /// <summary>
    /// Every call overwrites the per-instance fields strCon, dds and ddr. One instance therefore
    /// holds the state of only its latest statement, and a returned DataTable belongs to the
    /// DataSet that call stored in dds.
    /// </summary>
    public class memberDal
    {
        public int insert(BririRia.memberMdl mbMdl)
        {
            if (string.IsNullOrEmpty(mbMdl.blCanAddAdsPro.ToString()))
            {
                mbMdl.blCanAddAdsPro = true;
            }
            // Some placeholder names differ from their columns: @mail fills m_email, @lock fills
            // m_lock, @mtype fills m_type, @musid fills m_usid, @canAddpro fills m_canAddAdsPro
            // and @strXzlou fills m_xiezilou. Renaming a placeholder means renaming the matching
            // Add below as well.
            this.strCon = "insert into \r\n                    da_member \r\n                    (m_userName,m_sex,m_realName,m_nowAddress,m_mailCode,m_cmyName,m_telephone,m_celphone,m_QQ,m_msn,m_cmyShortName,\r\n                    m_photo,m_money,m_cannotUseMny,m_jifeng,m_xinyong,m_pwd,m_IddPass,m_IddPic,m_mailPass,m_email,m_phonePass,m_alipayPass,m_alipay,m_talent,m_openShop,m_hits,\r\n                    m_lastLoginTime,m_loginTimes,m_regTime,m_lock,m_loadIP,m_regIP,m_produce,m_province,m_city,m_area,m_shangjia,m_type,m_usid,m_canAddAdsPro,m_xiezilou) \r\n                    values \r\n                    (@userName,@sex,@realName,@nowAddress,@mailCode,@cmyName,@telephone,@celphone,@qq,@msn,@cmyShortName,\r\n                    @photo,@money,@cannotUseMny,@jifeng,@xinyong,@pwd,@iddPass,@iddPic,@mailPass,@mail,@phonePass,@alipayPass,@alipay,@talent,@openShop,@hits,\r\n                    @lastLoginTime,@loginTimes,@regTime,@lock,@loadIP,@regIp,@produce,@province,@city,@area,@shangjia,@mtype,@musid,@canAddpro,@strXzlou)";
            // Each parameter below is matched to its placeholder by name. The order of the Add
            // calls does not have to follow the column list.
            List<SqlParameter> parLst = new List<SqlParameter>();
            parLst.Add(new SqlParameter("@userName", mbMdl.userName));
            parLst.Add(new SqlParameter("@sex", mbMdl.sex));
            parLst.Add(new SqlParameter("@realName", mbMdl.realName));
            parLst.Add(new SqlParameter("@nowAddress", mbMdl.nowAddress));
            parLst.Add(new SqlParameter("@mailCode", mbMdl.mailCode));
            parLst.Add(new SqlParameter("@cmyName", mbMdl.cmyName));
            parLst.Add(new SqlParameter("@telephone", mbMdl.telephone));
            parLst.Add(new SqlParameter("@celphone", mbMdl.celphone));
            parLst.Add(new SqlParameter("@qq", mbMdl.QQ));
            parLst.Add(new SqlParameter("@msn", mbMdl.msn));
            parLst.Add(new SqlParameter("@cmyShortName", mbMdl.cmyShortName));
            parLst.Add(new SqlParameter("@photo", mbMdl.photo));
            parLst.Add(new SqlParameter("@money", mbMdl.mmoney));
            parLst.Add(new SqlParameter("@cannotUseMny", mbMdl.cannotUseMny));
            parLst.Add(new SqlParameter("@jifeng", mbMdl.jifeng));
            parLst.Add(new SqlParameter("@xinyong", mbMdl.xinyong));
            parLst.Add(new SqlParameter("@pwd", mbMdl.pwd));
            parLst.Add(new SqlParameter("@iddPass", mbMdl.iddPass));
            parLst.Add(new SqlParameter("@iddPic", mbMdl.iddPic));
            parLst.Add(new SqlParameter("@mailPass", mbMdl.mailPass));
            parLst.Add(new SqlParameter("@mail", mbMdl.email));
            parLst.Add(new SqlParameter("@phonePass", mbMdl.phonePass));
            parLst.Add(new SqlParameter("@alipayPass", mbMdl.alipayPass));
            parLst.Add(new SqlParameter("@alipay", mbMdl.alipay));
            parLst.Add(new SqlParameter("@talent", mbMdl.talent));
            parLst.Add(new SqlParameter("@openShop", mbMdl.openShop));
            parLst.Add(new SqlParameter("@hits", mbMdl.hits));
            parLst.Add(new SqlParameter("@lastLoginTime", mbMdl.lastLoginTime));
            parLst.Add(new SqlParameter("@loginTimes", mbMdl.loginTimes));
            parLst.Add(new SqlParameter("@regTime", mbMdl.regTime));
            // The model's ifLock flag fills m_lock. The list and count queries further down filter
            // on that column with m_lock=0 to leave locked members out.
            parLst.Add(new SqlParameter("@lock", mbMdl.ifLock));
            parLst.Add(new SqlParameter("@loadIP", mbMdl.loadIP));
            parLst.Add(new SqlParameter("@regIp", mbMdl.regIP));
            parLst.Add(new SqlParameter("@produce", mbMdl.produce));
            parLst.Add(new SqlParameter("@province", mbMdl.Province));
            parLst.Add(new SqlParameter("@city", mbMdl.city));
            parLst.Add(new SqlParameter("@area", mbMdl.area));
            parLst.Add(new SqlParameter("@shangjia", mbMdl.shangjia));
            parLst.Add(new SqlParameter("@mtype", mbMdl.mtype));
            parLst.Add(new SqlParameter("@musid", mbMdl.musid));
            parLst.Add(new SqlParameter("@canAddpro", mbMdl.blCanAddAdsPro));
            // strXzlou fills m_xiezilou. updateFriends writes the same column under "openid", and
            // getInfo2(string) looks members up by it.
            parLst.Add(new SqlParameter("@strXzlou", mbMdl.strXzlou));
            return this.con.updata(this.strCon, parLst);
        }

        /// <summary>
        /// Sets m_pwd only on rows where both the user name and the email match, so a mismatch in
        /// either changes no row. The password is stored exactly as passed in, and the method
        /// returns the int from con.updata. checkPwd counts rows under the same two conditions.
        /// </summary>
        public int updatePwd(string strUname, string strNpwd, string strEml)
        {
            // The parameter list is created before the SQL text, but only the names matter, since
            // each placeholder is bound by name.
            List<SqlParameter> parLst = new List<SqlParameter>();
            this.strCon = "update da_member set m_pwd=@mpwd where m_userName=@muname and m_email=@memail";
            parLst.Add(new SqlParameter("@mpwd", strNpwd));
            parLst.Add(new SqlParameter("@muname", strUname));
            parLst.Add(new SqlParameter("@memail", strEml));
            return this.con.updata(this.strCon, parLst);
        }
        /// <summary>
        /// Writes strStr into one column of member id, picked by stryType. "friend" maps to
        /// m_friends, "yhjSc", "proSc" and "shopSc" to the three ShouCang columns, "utype" to
        /// m_type, "talents" to m_talent and "openid" to m_xiezilou. getInfo(int, string) reads
        /// several of these columns back under matching keys.
        /// </summary>
        public int updateFriends(string strStr, int id, string stryType)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            // Each case only sets the SQL text. The value parameter is added after the switch, so
            // every case shares one @strStr placeholder.
            switch (stryType)
            {
                case "friend":
                    this.strCon = "update da_member set m_friends=@strStr where m_id=@id";
                    break;
                case "yhjSc":
                    this.strCon = "update da_member set m_tskShouCang=@strStr where m_id=@id";
                    break;
                case "proSc":
                    this.strCon = "update da_member set m_proShouCang=@strStr where m_id=@id";
                    break;
                case "shopSc":
                    this.strCon = "update da_member set m_shopShouCang=@strStr where m_id=@id";
                    break;
                case "utype":
                    this.strCon = "update da_member set m_type=@strStr where m_id=@id";
                    break;
                case "talents":
                    this.strCon = "update da_member set m_talent=@strStr where m_id=@id";
                    break;
                case "openid":
                    this.strCon = "update da_member set m_xiezilou=@strStr where m_id=@id";
                    break;
            }
            // For "utype" the value is bound as a char, because m_type holds a one-character code.
            // char.Parse needs exactly one character: "1" binds '1', while "12" or "" throws
            // FormatException before any SQL runs.
            if (stryType == "utype")
            {
                char strVaue = char.Parse(strStr);
                parLst.Add(new SqlParameter("@strStr", strVaue));
            }
            else
            {
                // Every other key binds the text unchanged, so lists such as friends are stored as
                // the caller formatted them.
                parLst.Add(new SqlParameter("@strStr", strStr));
            }
            // @id is added once after both branches, so every statement above finds it.
            parLst.Add(new SqlParameter("@id", id));
            return this.con.updata(this.strCon, parLst);
        }
        /// <summary>
        /// Overwrites m_money with fltMny for the member whose m_id is usid. It sets the balance
        /// rather than adding to it, so crediting 5 to a balance of 20 means passing 25.
        /// </summary>
        public int updateMny(float fltMny, int usid)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            this.strCon = "update da_member set m_money=@money where m_id=@id";
            parLst.Add(new SqlParameter("@money", fltMny));
            parLst.Add(new SqlParameter("@id", usid));
            return this.con.updata(this.strCon, parLst);
        }
        /// <summary>
        /// Counts members matching both the model's userName and email, which are the same two
        /// conditions updatePwd uses. A result of 0 means no member has that pair.
        /// </summary>
        public int checkPwd(BririRia.memberMdl mbMdl)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            this.strCon = "select Count(m_id) from da_member where m_userName=@muName and m_email=@email";
            parLst.Add(new SqlParameter("@muName", mbMdl.userName));
            parLst.Add(new SqlParameter("@email", mbMdl.email));
            return this.con.CountData(this.strCon, parLst);
        }
        public int modify(BririRia.memberMdl mbMdl, int id, string strType)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            // The cases below fall into three groups: single-flag writes, verification-status
            // writes with fixed codes, and multi-column profile or shop writes.
            switch (strType)
            {
                case "pwd":
                    this.strCon = "update da_member set m_pwd=@pwd where m_id=@id";
                    parLst.Add(new SqlParameter("@pwd", mbMdl.pwd));
                    break;
                // "iflock" stores the model's ifLock into m_lock. The lists and counts that filter
                // on m_lock=0 then include or skip this member.
                case "iflock":
                    this.strCon = "update da_member set m_lock=@lock where m_id=@id";
                    parLst.Add(new SqlParameter("@lock", mbMdl.ifLock));
                    break;
                case "ifAddAdsPro":
                    // The placeholder is named @lock here too, but it carries blCanAddAdsPro into
                    // m_canAddAdsPro, not the lock flag.
                    this.strCon = "update da_member set m_canAddAdsPro=@lock where m_id=@id";
                    parLst.Add(new SqlParameter("@lock", mbMdl.blCanAddAdsPro));
                    break;
                // "money" sets m_money to the model's mmoney as a total, like updateMny does.
                case "money":
                    this.strCon = "update da_member set m_money=@money where m_id=@id";
                    parLst.Add(new SqlParameter("@money", mbMdl.mmoney));
                    break;
                // "IddRenzhen" stores a status from the model in m_IddPass together with the text
                // in m_IddRzFaileYy. One statement therefore sets both the result and its reason.
                case "IddRenzhen":
                    this.strCon = "update da_member set m_IddPass=@IddPass,m_IddRzFaileYy=@IddRzFaileYy where m_id=@id";
                    parLst.Add(new SqlParameter("@IddPass", mbMdl.iddPass));
                    parLst.Add(new SqlParameter("@IddRzFaileYy", mbMdl.iddRzFailYy));
                    break;
                case "iddRzTj":
                    // "iddRzTj" stores a new picture, fixes m_IddPass at '1' and blanks the reason
                    // column with an empty string. CountData("IddPass1") and getList("iddPass")
                    // then count and list this member.
                    this.strCon = "update da_member set m_IddPass='1',m_IddRzFaileYy=@IddRzFaileYy,m_IddPic=@iddPic where m_id=@id";
                    parLst.Add(new SqlParameter("@IddRzFaileYy", ""));
                    parLst.Add(new SqlParameter("@iddPic", mbMdl.iddPic));
                    break;
                case "emailRenzhen":
                    // "emailRenzhen" writes the email and sets m_mailPass to '3' in one statement.
                    // CountData("email3") counts rows with that code.
                    this.strCon = "update da_member set m_mailPass='3', m_email=@mail where m_id=@id";
                    parLst.Add(new SqlParameter("@mail", mbMdl.email));
                    break;
                case "alipayRzPay":
                    this.strCon = "update da_member set m_alipayIfRzPay=@alipayIfRzPay,m_alipayRzMoney=@alipayRzMoney where m_id=@id";
                    // "alipayRzPay" always binds true for m_alipayIfRzPay, whatever the model
                    // holds, and stores alipayRzMoney from the model.
                    parLst.Add(new SqlParameter("@alipayIfRzPay", true));
                    parLst.Add(new SqlParameter("@alipayRzMoney", mbMdl.alipayRzMoney));
                    break;
                case "alipayRenzhen":
                    this.strCon = "update da_member set m_alipayPass='3' where m_id=@id";
                    break;
                case "alipayRzShengqing":
                    // "alipayRzShengqing" resets m_alipayIfRzPay to false, sets m_alipayPass to
                    // '1' and stores the account. getList("alipayPass") and
                    // CountData("alipayPass1") select exactly this state. A later "alipayRzPay"
                    // call sets the flag to true and takes the row out of that set.
                    this.strCon = "update da_member set m_alipayIfRzPay=@alipayIfRzPay,m_alipayPass='1',m_alipay=@alipay where m_id=@id";
                    parLst.Add(new SqlParameter("@alipayIfRzPay", false));
                    parLst.Add(new SqlParameter("@alipay", mbMdl.alipay));
                    break;
                case "ifTuijian":
                    this.strCon = "update da_member set m_suggest=@suggest where m_id=@id";
                    parLst.Add(new SqlParameter("@suggest", mbMdl.suggest));
                    break;
                case "vip":
                    this.strCon = "update da_member set m_Vip=1,m_vipEndTime=@endTime where m_id=@id";
                    parLst.Add(new SqlParameter("@endTime", mbMdl.vipEndTime));
                    break;
                // "vip" and "star" both read their end time from vipEndTime. "star" writes it to
                // m_starEndTime, so a caller setting a star end date fills the vipEndTime
                // property.
                case "star":
                    this.strCon = "update da_member set m_ifStar=1,m_starEndTime=@endTime where m_id=@id";
                    parLst.Add(new SqlParameter("@endTime", mbMdl.vipEndTime));
                    break;
                case "tixian":
                    // "tixian" writes both balances in one statement, so m_money and
                    // m_cannotUseMny change together. The model must already hold both new totals.
                    // For example, moving 20 out of a balance of 100 with nothing held means
                    // passing mmoney 80 and cannotUseMny 20.
                    this.strCon = "update da_member set m_money=@uMny,m_cannotUseMny=@uCntMny where m_id=@id";
                    parLst.Add(new SqlParameter("@uMny", mbMdl.mmoney));
                    parLst.Add(new SqlParameter("@uCntMny", mbMdl.cannotUseMny));
                    break;
                case "tixianChuli":
                    // "tixianChuli" writes only m_cannotUseMny and leaves m_money unchanged.
                    this.strCon = "update da_member set m_cannotUseMny=@uCntMny where m_id=@id";
                    parLst.Add(new SqlParameter("@uCntMny", mbMdl.cannotUseMny));
                    break;
                case "shopInfo":
                    // "shopInfo" takes shopName for m_shopTitle and shopBnr for m_shopBner. The
                    // statement has eleven columns and the case adds eleven parameters.
                    this.strCon = "update da_member set m_shopTitle=@shopTitle,m_produce=@produce,m_shopKeyWords=@keywords,m_shopDiscription=@spDiscription,m_shopBner=@spBner,m_shopGonggao=@gonggao,m_shopVideo=@shopVideo,m_jiedao=@jiedao,m_xiezilou=@xiezlou,m_cmyName=@cmyName,m_cmyShortName=@cmyShrtName where m_id=@id";
                    parLst.Add(new SqlParameter("@shopTitle", mbMdl.shopName));
                    parLst.Add(new SqlParameter("@produce", mbMdl.produce));
                    parLst.Add(new SqlParameter("@keywords", mbMdl.shopKeywords));
                    parLst.Add(new SqlParameter("@spDiscription", mbMdl.shopDiscription));
                    parLst.Add(new SqlParameter("@spBner", mbMdl.shopBnr));
                    parLst.Add(new SqlParameter("@gonggao", mbMdl.strShopGgao));
                    parLst.Add(new SqlParameter("@shopVideo", mbMdl.strShopVideo));
                    parLst.Add(new SqlParameter("@jiedao", mbMdl.strJiedao));
                    parLst.Add(new SqlParameter("@xiezlou", mbMdl.strXzlou));
                    parLst.Add(new SqlParameter("@cmyName", mbMdl.cmyName));
                    parLst.Add(new SqlParameter("@cmyShrtName", mbMdl.cmyShortName));
                    break;
                case "login":
                    // "login" stores the counters the model already holds and does not increment
                    // m_loginTimes or m_jifeng itself. The caller passes the new values, e.g.
                    // loginTimes 8 after a stored 7.
                    this.strCon = "update da_member set m_loginTimes=@loginTimes,m_loadIP=@loadIp,m_lastLoginTime=@loginTime,m_jifeng=@mjifeng where m_id=@id";
                    parLst.Add(new SqlParameter("@loginTimes", mbMdl.loginTimes));
                    parLst.Add(new SqlParameter("@loadIp", mbMdl.loadIP));
                    parLst.Add(new SqlParameter("@loginTime", mbMdl.lastLoginTime));
                    parLst.Add(new SqlParameter("@mjifeng", mbMdl.jifeng));
                    break;
                case "openShop":
                    // "openShop" sets m_openShop to 1 using no model value, so only @id is bound.
                    this.strCon = "update da_member set m_openShop=1 where m_id=@id";
                    break;
                case "shangjia":
                    this.strCon = "update da_member set m_shangjia=@shangjia where m_id=@id";
                    parLst.Add(new SqlParameter("@shangjia", mbMdl.shangjia));
                    break;
                case "upHits":
                    // "upHits" stores the model's hits as the new total, not as an increment.
                    this.strCon = "update da_member set m_hits=@mhits where m_id=@id";
                    parLst.Add(new SqlParameter("@mhits", mbMdl.hits));
                    break;
                case "modify":
                    // "modify" overwrites every profile column and all five visibility flags. Any
                    // of those model fields left at its default is written as that default.
                    this.strCon = "update da_member set m_photo=@mphoto,m_sex=@sex,m_realName=@realName,m_bornDate=@bornDate,m_province=@province,m_city=@city,m_area=@area,\r\n                            m_email=@email,m_telephone=@telephone,m_celphone=@celphone,m_QQ=@qq,m_msn=@msn,m_nowAddress=@address,\r\n                            m_addressShow=@addressShow,m_telephoneShow=@telShow,m_celphoneShow=@celPhoneShow,m_QQshow=@qqShow,m_msnShow=@msnShow where m_id=@id";
                    parLst.Add(new SqlParameter("@mphoto", mbMdl.photo));
                    parLst.Add(new SqlParameter("@sex", mbMdl.sex));
                    parLst.Add(new SqlParameter("@realName", mbMdl.realName));
                    parLst.Add(new SqlParameter("@bornDate", mbMdl.bornDate));
                    parLst.Add(new SqlParameter("@province", mbMdl.Province));
                    parLst.Add(new SqlParameter("@city", mbMdl.city));
                    parLst.Add(new SqlParameter("@area", mbMdl.area));
                    parLst.Add(new SqlParameter("@email", mbMdl.email));
                    parLst.Add(new SqlParameter("@telephone", mbMdl.telephone));
                    parLst.Add(new SqlParameter("@celphone", mbMdl.celphone));
                    parLst.Add(new SqlParameter("@qq", mbMdl.QQ));
                    parLst.Add(new SqlParameter("@msn", mbMdl.msn));
                    parLst.Add(new SqlParameter("@address", mbMdl.nowAddress));
                    parLst.Add(new SqlParameter("@addressShow", mbMdl.addressShow));
                    parLst.Add(new SqlParameter("@telShow", mbMdl.telephoneShow));
                    parLst.Add(new SqlParameter("@celPhoneShow", mbMdl.celphoneShow));
                    parLst.Add(new SqlParameter("@qqShow", mbMdl.qqShow));
                    parLst.Add(new SqlParameter("@msnShow", mbMdl.msnShow));
                    break;
            }
            // This is the single @id for every case. "alipayRenzhen" and "openShop" bind nothing
            // else.
            parLst.Add(new SqlParameter("@id", id));
            return this.con.updata(this.strCon, parLst);
        }
        /// <summary>
        /// Deletes the member with the given m_id and returns the int from con.updata.
        /// </summary>
        public int delete(int id)
        {
            this.strCon = "delete from da_member where m_id=@id";
            List<SqlParameter> parLst = new List<SqlParameter>();
            parLst.Add(new SqlParameter("@id", id));
            return this.con.updata(this.strCon, parLst);
        }
        /// <summary>
        /// Deletes every member whose id appears in a comma-separated string. inIdList adds one
        /// parameter per numeric part to parLst, so that same list object has to reach con.updata.
        /// With no numeric part the clause becomes "in (NULL)", which matches no row.
        /// </summary>
        public int delete(string id)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            // inIdList returns only generated parameter names, such as "@inId0,@inId1", which
            // string.Format puts inside the parentheses.
            this.strCon = string.Format("delete from da_member where m_id in ({0})", this.inIdList(id, parLst));
            return this.con.updata(this.strCon, parLst);
        }
        /// <summary>
        /// Returns one column of member id as a string, with the column picked by strType. A first
        /// switch builds the query and a second switch reads the row, so both must list the same
        /// keys. If no row matches, the loop never runs and "" is returned.
        /// </summary>
        public string getInfo(int id, string strType)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            // Starts as "", which is what the caller receives when no row is read.
            string str = "";
            switch (strType)
            {
                case "memberName":
                    this.strCon = "select top 1 m_userName from da_member where m_id=@id";
                    break;
                case "cannotUseMny":
                    this.strCon = "select top 1 m_cannotUseMny from da_member where m_id=@id";
                    break;
                case "usMny":
                    this.strCon = "select top 1 m_money from da_member where m_id=@id";
                    break;
                case "photo":
                    this.strCon = "select top 1 m_photo from da_member where m_id=@id";
                    break;
                case "vip":
                    this.strCon = "select top 1 m_Vip from da_member where m_id=@id";
                    break;
                case "jifeng":
                    this.strCon = "select top 1 m_jifeng from da_member where m_id=@id";
                    break;
                case "friends":
                    this.strCon = "select top 1 m_friends from da_member where m_id=@id";
                    break;
                case "yhjSc":
                    this.strCon = "select top 1 m_tskShouCang from da_member where m_id=@id";
                    break;
                case "proSc":
                    this.strCon = "select top 1 m_proShouCang from da_member where m_id=@id";
                    break;
                case "shopSc":
                    this.strCon = "select top 1 m_shopShouCang from da_member where m_id=@id";
                    break;
                case "openShop":
                    this.strCon = "select top 1 m_openShop from da_member where m_id=@id";
                    break;
                case "shopMnyName":
                    this.strCon = "select top 1 m_cmyShortName from da_member where m_id=@id";
                    break;
                case "ifshangjia":
                    this.strCon = "select top 1 m_shangjia from da_member where m_id=@id";
                    break;
                case "canAddAdsPro":
                    this.strCon = "select top 1 m_canAddAdsPro from da_member where m_id=@id";
                    break;
                case "email":
                    this.strCon = "select top 1 m_email from da_member where m_id=@id";
                    break;
            }
            parLst.Add(new SqlParameter("@id", id));
            // The reader is kept in the ddr field and closed after the loop.
            this.ddr = this.con.dr(this.strCon, parLst);
            while (this.ddr.Read())
            {
                // The second switch must name the same column the first switch selected. Reading a
                // column the query did not return would throw.
                switch (strType)
                {
                    case "memberName":
                        str = this.ddr["m_userName"].ToString();
                        break;
                    case "cannotUseMny":
                        str = this.ddr["m_cannotUseMny"].ToString();
                        break;
                    case "usMny":
                        str = this.ddr["m_money"].ToString();
                        break;
                    case "photo":
                        str = this.ddr["m_photo"].ToString();
                        break;
                    case "vip":
                        str = this.ddr["m_Vip"].ToString();
                        // A null m_Vip prints as "" through ToString. It is replaced by "0", so
                        // this key always yields a digit string.
                        if (string.IsNullOrEmpty(str))
                        {
                            str = "0";
                        }
                        break;
                    case "jifeng":
                        str = this.ddr["m_jifeng"].ToString();
                        break;
                    case "friends":
                        str = this.ddr["m_friends"].ToString();
                        break;
                    case "shopSc":
                        str = this.ddr["m_shopShouCang"].ToString();
                        break;
                    case "yhjSc":
                        str = this.ddr["m_tskShouCang"].ToString();
                        break;
                    case "proSc":
                        str = this.ddr["m_proShouCang"].ToString();
                        break;
                    case "openShop":
                        str = this.ddr["m_openShop"].ToString();
                        break;
                    case "shopMnyName":
                        str = this.ddr["m_cmyShortName"].ToString();
                        break;
                    case "ifshangjia":
                        str = this.ddr["m_shangjia"].ToString();
                        break;
                    case "canAddAdsPro":
                        str = this.ddr["m_canAddAdsPro"].ToString();
                        break;
                    case "email":
                        str = this.ddr["m_email"].ToString();
                        break;
                }
            }
            // Closing and disposing the reader here releases it before the next call reuses ddr.
            this.ddr.Close();
            this.ddr.Dispose();
            return str;
        }
        /// <summary>
        /// Loads a small set of shop display fields for member id into a new model. Any exception
        /// inside the try is caught and dropped, so the caller gets whatever fields were filled
        /// before the failure. When no row matches, every field keeps the model's default.
        /// </summary>
        public BririRia.memberMdl getInfo2(int id)
        {
            BririRia.memberMdl mbMdl = new BririRia.memberMdl();
            try
            {
                // Only the thirteen columns this method copies are selected.
                this.strCon = "select top 1 m_photo,m_userName,m_cmyName,m_cmyShortName,m_jifeng,m_xinyong,m_QQ,m_area,m_jiedao,m_xiezilou,m_telephone,m_openShop,m_shopTitle from da_member where m_id=@id";
                List<SqlParameter> parLst = new List<SqlParameter>();
                parLst.Add(new SqlParameter("@id", id));
                this.ddr = this.con.dr(this.strCon, parLst);
                while (this.ddr.Read())
                {
                    mbMdl.photo = this.ddr["m_photo"].ToString();
                    mbMdl.userName = this.ddr["m_userName"].ToString();
                    mbMdl.area = this.ddr["m_area"].ToString();
                    try
                    {
                        // Numeric and bool columns are parsed from their string form. A null
                        // column prints as "" and the parse throws, so each such field has its own
                        // try that falls back to 0 or false and lets the rest of the row load.
                        mbMdl.jifeng = float.Parse(this.ddr["m_jifeng"].ToString());
                    }
                    catch
                    {
                        mbMdl.jifeng = 0f;
                    }
                    try
                    {
                        mbMdl.xinyong = float.Parse(this.ddr["m_xinyong"].ToString());
                    }
                    catch
                    {
                        mbMdl.xinyong = 0f;
                    }
                    mbMdl.QQ = this.ddr["m_QQ"].ToString();
                    mbMdl.cmyName = this.ddr["m_cmyName"].ToString();
                    mbMdl.cmyShortName = this.ddr["m_cmyShortName"].ToString();
                    mbMdl.telephone = this.ddr["m_telephone"].ToString();
                    try
                    {
                        // bool.Parse accepts only the text "True" or "False" in any letter case.
                        // Any other string, including "" from a null column, falls back to false.
                        mbMdl.openShop = bool.Parse(this.ddr["m_openShop"].ToString());
                    }
                    catch
                    {
                        mbMdl.openShop = false;
                    }
                    mbMdl.shopName = this.ddr["m_shopTitle"].ToString();
                    mbMdl.strJiedao = this.ddr["m_jiedao"].ToString();
                    mbMdl.strXzlou = this.ddr["m_xiezilou"].ToString();
                }
            }
            catch { }
            finally
            {
                // The reader is closed in finally, so it is released even after an error swallowed
                // by the empty catch.
                this.ddr.Close();
                this.ddr.Dispose();
            }
            return mbMdl;
        }
        /// <summary>
        /// Looks a member up by the m_xiezilou column, not by m_id, even though the parameter is
        /// called id. updateFriends writes that column under "openid", and CountData("openid", ...)
        /// counts it. The method returns login-related fields, and with no match id stays at the
        /// model's default.
        /// </summary>
        public BririRia.memberMdl getInfo2(string id)
        {
            BririRia.memberMdl mbMdl = new BririRia.memberMdl();
            try
            {
                this.strCon = "select top 1 m_id,m_userName,m_photo,m_jifeng,m_lock,m_loginTimes,m_lastLoginTime from da_member where m_xiezilou=@id";
                List<SqlParameter> parLst = new List<SqlParameter>();
                parLst.Add(new SqlParameter("@id", id));
                this.ddr = this.con.dr(this.strCon, parLst);
                while (this.ddr.Read())
                {
                    try
                    {
                        // An m_id that fails to parse leaves id as 0, which callers can treat as
                        // "not found".
                        mbMdl.id = int.Parse(this.ddr["m_id"].ToString());
                    }
                    catch
                    {
                        mbMdl.id = 0;
                    }
                    mbMdl.userName = this.ddr["m_userName"].ToString();
                    mbMdl.photo = this.ddr["m_photo"].ToString();
                    try
                    {
                        mbMdl.jifeng = float.Parse(this.ddr["m_jifeng"].ToString());
                    }
                    catch
                    {
                        mbMdl.jifeng = 0f;
                    }
                    try
                    {
                        // An unreadable lock value reads as not locked.
                        mbMdl.ifLock = bool.Parse(this.ddr["m_lock"].ToString());
                    }
                    catch
                    {
                        mbMdl.ifLock = false;
                    }
                    try
                    {
                        mbMdl.loginTimes = int.Parse(this.ddr["m_loginTimes"].ToString());
                    }
                    catch
                    {
                        // An unparsable m_loginTimes becomes 1 here, and an unparsable
                        // m_lastLoginTime becomes the current time.
                        mbMdl.loginTimes = 1;
                    }
                    try
                    {
                        mbMdl.lastLoginTime = DateTime.Parse(this.ddr["m_lastLoginTime"].ToString());
                    }
                    catch
                    {
                        mbMdl.lastLoginTime = DateTime.Now;
                    }
                }
            }
            catch { }
            finally
            {
                this.ddr.Close();
                this.ddr.Dispose();
            }
            return mbMdl;
        }
        /// <summary>
        /// Loads login-related fields for the member with the given user name. The select returns
        /// every column but only a few are copied. m_id is parsed without its own try, so a bad
        /// value there jumps to the outer catch and every later field keeps its default.
        /// </summary>
        public BririRia.memberMdl getInfo(string strUser)
        {
            BririRia.memberMdl mbMdl = new BririRia.memberMdl();
            try
            {
                this.strCon = "select top 1 * from da_member where m_userName=@userName";
                List<SqlParameter> parLst = new List<SqlParameter>();
                parLst.Add(new SqlParameter("@userName", strUser));
                this.ddr = this.con.dr(this.strCon, parLst);
                while (this.ddr.Read())
                {
                    // Because this parse is unguarded, a member row with a non-numeric m_id makes
                    // the whole lookup return an almost empty model.
                    mbMdl.id = int.Parse(this.ddr["m_id"].ToString());
                    mbMdl.userName = this.ddr["m_userName"].ToString();
                    mbMdl.pwd = this.ddr["m_pwd"].ToString();
                    try
                    {
                        mbMdl.mmoney = float.Parse(this.ddr["m_money"].ToString());
                    }
                    catch
                    {
                        mbMdl.mmoney = 0f;
                    }
                    try
                    {
                        mbMdl.jifeng = float.Parse(this.ddr["m_jifeng"].ToString());
                    }
                    catch
                    {
                        mbMdl.jifeng = 0f;
                    }
                    try
                    {
                        mbMdl.ifLock = bool.Parse(this.ddr["m_lock"].ToString());
                    }
                    catch
                    {
                        mbMdl.ifLock = false;
                    }
                    try
                    {
                        mbMdl.shangjia = bool.Parse(this.ddr["m_shangjia"].ToString());
                    }
                    catch
                    {
                        mbMdl.shangjia = false;
                    }
                    try
                    {
                        mbMdl.loginTimes = int.Parse(this.ddr["m_loginTimes"].ToString());
                    }
                    catch
                    {
                        mbMdl.loginTimes = 1;
                    }
                    try
                    {
                        mbMdl.lastLoginTime = DateTime.Parse(this.ddr["m_lastLoginTime"].ToString());
                    }
                    catch
                    {
                        mbMdl.lastLoginTime = DateTime.Now;
                    }
                }
            }
            catch { }
            finally
            {
                this.ddr.Close();
                this.ddr.Dispose();
            }
            return mbMdl;
        }
        /// <summary>
        /// Loads the full member row for id into a model, field by field. Each parse has its own
        /// fallback so one bad column does not stop the rest: '0' for one-character status codes,
        /// false for flags, 0 for numbers, and the current time for most dates.
        /// </summary>
        public BririRia.memberMdl getInfo(int id)
        {
            BririRia.memberMdl mbMdl = new BririRia.memberMdl();
            try
            {
                this.strCon = "select top 1 * from da_member where m_id=@id";
                List<SqlParameter> parLst = new List<SqlParameter>();
                parLst.Add(new SqlParameter("@id", id));
                this.ddr = this.con.dr(this.strCon, parLst);
                while (this.ddr.Read())
                {
                    // id is set from the argument and again from m_id further down. Both hold the
                    // same number, because the row was selected with m_id=@id.
                    mbMdl.id = id;
                    mbMdl.userName = this.ddr["m_userName"].ToString();
                    mbMdl.alipay = this.ddr["m_alipay"].ToString();
                    try
                    {
                        // char.Parse needs a string of exactly one character. Status codes such as
                        // '1' or '3' load as stored, and a null or longer value falls back to '0'.
                        mbMdl.alipayPass = char.Parse(this.ddr["m_alipayPass"].ToString());
                    }
                    catch
                    {
                        mbMdl.alipayPass = '0';
                    }
                    try
                    {
                        // An unreadable birth date becomes the current time rather than a fixed
                        // default.
                        mbMdl.bornDate = DateTime.Parse(this.ddr["m_bornDate"].ToString());
                    }
                    catch
                    {
                        mbMdl.bornDate = DateTime.Now;
                    }
                    mbMdl.celphone = this.ddr["m_celphone"].ToString();
                    try
                    {
                        mbMdl.celphoneShow = bool.Parse(this.ddr["m_celphoneShow"].ToString());
                    }
                    catch
                    {
                        mbMdl.celphoneShow = false;
                    }
                    mbMdl.Province = this.ddr["m_province"].ToString();
                    mbMdl.city = this.ddr["m_city"].ToString();
                    mbMdl.area = this.ddr["m_area"].ToString();
                    mbMdl.email = this.ddr["m_email"].ToString();
                    try
                    {
                        mbMdl.hits = int.Parse(this.ddr["m_hits"].ToString());
                    }
                    catch
                    {
                        mbMdl.hits = 0;
                    }
                    mbMdl.id = int.Parse(this.ddr["m_id"].ToString());
                    try
                    {
                        mbMdl.iddPass = char.Parse(this.ddr["m_IddPass"].ToString());
                    }
                    catch
                    {
                        mbMdl.iddPass = '0';
                    }
                    // The reason text goes with m_IddPass, and modify writes both under
                    // "IddRenzhen".
                    mbMdl.iddRzFailYy = this.ddr["m_IddRzFaileYy"].ToString();
                    mbMdl.iddPic = this.ddr["m_IddPic"].ToString();
                    try
                    {
                        mbMdl.ifLock = bool.Parse(this.ddr["m_lock"].ToString());
                    }
                    catch
                    {
                        mbMdl.ifLock = false;
                    }
                    try
                    {
                        mbMdl.jifeng = float.Parse(this.ddr["m_jifeng"].ToString());
                    }
                    catch
                    {
                        mbMdl.jifeng = 0f;
                    }
                    try
                    {
                        mbMdl.xinyong = float.Parse(this.ddr["m_xinyong"].ToString());
                    }
                    catch
                    {
                        mbMdl.xinyong = 0f;
                    }
                    mbMdl.loadIP = this.ddr["m_loadIP"].ToString();
                    try
                    {
                        mbMdl.loginTimes = int.Parse(this.ddr["m_loginTimes"].ToString());
                    }
                    catch
                    {
                        // Unlike getInfo(string) and getInfo2(string), an unparsable login count
                        // here becomes 0, not 1.
                        mbMdl.loginTimes = 0;
                    }
                    mbMdl.mailCode = this.ddr["m_mailCode"].ToString();
                    try
                    {
                        mbMdl.mailPass = char.Parse(this.ddr["m_mailPass"].ToString());
                    }
                    catch
                    {
                        mbMdl.mailPass = '0';
                    }
                    try
                    {
                        mbMdl.mmoney = float.Parse(this.ddr["m_money"].ToString());
                    }
                    catch
                    {
                        mbMdl.mmoney = 0f;
                    }
                    try
                    {
                        mbMdl.cannotUseMny = float.Parse(this.ddr["m_cannotUseMny"].ToString());
                    }
                    catch
                    {
                        mbMdl.cannotUseMny = 0f;
                    }
                    mbMdl.msn = this.ddr["m_msn"].ToString();
                    try
                    {
                        mbMdl.msnShow = bool.Parse(this.ddr["m_msnShow"].ToString());
                    }
                    catch
                    {
                        mbMdl.msnShow = false;
                    }
                    mbMdl.nowAddress = this.ddr["m_nowAddress"].ToString();
                    try
                    {
                        mbMdl.addressShow = bool.Parse(this.ddr["m_addressShow"].ToString());
                    }
                    catch
                    {
                        mbMdl.addressShow = false;
                    }
                    try
                    {
                        mbMdl.openShop = bool.Parse(this.ddr["m_openShop"].ToString());
                    }
                    catch
                    {
                        mbMdl.openShop = false;
                    }
                    // The shop text columns are copied as strings with no parse, so null values
                    // arrive as "".
                    mbMdl.shopBnr = this.ddr["m_shopBner"].ToString();
                    mbMdl.shopKeywords = this.ddr["m_shopKeyWords"].ToString();
                    mbMdl.shopDiscription = this.ddr["m_shopDiscription"].ToString();
                    mbMdl.shopName = this.ddr["m_shopTitle"].ToString();
                    try
                    {
                        mbMdl.phonePass = char.Parse(this.ddr["m_phonePass"].ToString());
                    }
                    catch
                    {
                        mbMdl.phonePass = '0';
                    }
                    mbMdl.photo = this.ddr["m_photo"].ToString();
                    mbMdl.produce = this.ddr["m_produce"].ToString();
                    mbMdl.pwd = this.ddr["m_pwd"].ToString();
                    mbMdl.QQ = this.ddr["m_QQ"].ToString();
                    try
                    {
                        mbMdl.qqShow = bool.Parse(this.ddr["m_QQshow"].ToString());
                    }
                    catch
                    {
                        mbMdl.qqShow = false;
                    }
                    mbMdl.realName = this.ddr["m_realName"].ToString();
                    mbMdl.regIP = this.ddr["m_regIP"].ToString();
                    try
                    {
                        mbMdl.regTime = DateTime.Parse(this.ddr["m_regTime"].ToString());
                    }
                    catch
                    {
                        mbMdl.regTime = DateTime.Now;
                    }
                    mbMdl.cmyName = this.ddr["m_cmyName"].ToString();
                    mbMdl.cmyShortName = this.ddr["m_cmyShortName"].ToString();
                    try
                    {
                        mbMdl.sex = bool.Parse(this.ddr["m_sex"].ToString());
                    }
                    catch
                    {
                        mbMdl.sex = false;
                    }
                    mbMdl.talent = this.ddr["m_talent"].ToString();
                    mbMdl.telephone = this.ddr["m_telephone"].ToString();
                    try
                    {
                        mbMdl.telephoneShow = bool.Parse(this.ddr["m_telephoneShow"].ToString());
                    }
                    catch
                    {
                        mbMdl.telephoneShow = false;
                    }
                    try
                    {
                        mbMdl.vip = bool.Parse(this.ddr["m_Vip"].ToString());
                    }
                    catch
                    {
                        mbMdl.vip = false;
                    }
                    try
                    {
                        // If m_vipEndTime does not parse, the registration time is used instead.
                        // That fallback parse has no try of its own. If m_regTime also fails, the
                        // exception reaches the outer catch and every later field (star, shangjia,
                        // alipay, friends and the rest) keeps its default.
                        mbMdl.vipEndTime = DateTime.Parse(this.ddr["m_vipEndTime"].ToString());
                    }
                    catch
                    {
                        mbMdl.vipEndTime = DateTime.Parse(this.ddr["m_regTime"].ToString());
                    }
                    try
                    {
                        mbMdl.ifStar = bool.Parse(this.ddr["m_ifStar"].ToString());
                    }
                    catch
                    {
                        mbMdl.ifStar = false;
                    }
                    try
                    {
                        // The star end time uses the same fallback chain, with the same escape to
                        // the outer catch if m_regTime does not parse.
                        mbMdl.starEndTime = DateTime.Parse(this.ddr["m_starEndTime"].ToString());
                    }
                    catch
                    {
                        mbMdl.starEndTime = DateTime.Parse(this.ddr["m_regTime"].ToString());
                    }
                    try
                    {
                        mbMdl.shangjia = bool.Parse(this.ddr["m_shangjia"].ToString());
                    }
                    catch
                    {
                        mbMdl.shangjia = false;
                    }
                    try
                    {
                        mbMdl.alipayIfRzPay = bool.Parse(this.ddr["m_alipayIfRzPay"].ToString());
                    }
                    catch
                    {
                        mbMdl.alipayIfRzPay = false;
                    }
                    try
                    {
                        mbMdl.alipayRzMoney = float.Parse(this.ddr["m_alipayRzMoney"].ToString());
                    }
                    catch
                    {
                        mbMdl.alipayRzMoney = 0f;
                    }
                    mbMdl.friends = this.ddr["m_friends"].ToString();
                    try
                    {
                        mbMdl.musid = int.Parse(this.ddr["m_usid"].ToString());
                    }
                    catch
                    {
                        mbMdl.musid = 0;
                    }
                    try
                    {
                        // m_type is loaded as the one-character code that updateFriends("utype")
                        // writes.
                        mbMdl.mtype = char.Parse(this.ddr["m_type"].ToString());
                    }
                    catch
                    {
                        mbMdl.mtype = '0';
                    }
                    try
                    {
                        // blCanAddAdsPro mirrors m_canAddAdsPro, the column modify writes under
                        // "ifAddAdsPro".
                        mbMdl.blCanAddAdsPro = bool.Parse(this.ddr["m_canAddAdsPro"].ToString());
                    }
                    catch
                    {
                        mbMdl.blCanAddAdsPro = false;
                    }
                    mbMdl.strShopGgao = this.ddr["m_shopGonggao"].ToString();
                    mbMdl.strShopVideo = this.ddr["m_shopVideo"].ToString();
                    mbMdl.strJiedao = this.ddr["m_jiedao"].ToString();
                    mbMdl.strXzlou = this.ddr["m_xiezilou"].ToString();
                }
            }
            catch { }
            finally
            {
                this.ddr.Close();
                this.ddr.Dispose();
            }
            return mbMdl;
        }
        /// <summary>
        /// Lists up to 100 members with a non-empty user name, joined to province and city names.
        /// pCount is each member's number of products with p_online '1' and p_delete 0. Each
        /// non-empty filter appends one AND clause and its parameter, and empty filters add
        /// nothing. Rows are ordered by latest login, then by highest id.
        /// </summary>
        public DataTable getList(string strKey, string strSmlid, string strProvince, string strCity)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            // Both joins are LEFT joins, so a member with no matching province or city code still
            // appears with nulls in those name columns.
            this.strCon = "select top 100 u.m_id,u.m_photo,u.m_userName,u.m_shopTitle,u.m_cmyName,u.m_QQ,u.m_jifeng,u.m_shopDiscription,p.[name],c.strName\r\n                    ,(select Count(p.p_id) from da_pro as p where p.p_userId=u.m_id and p.p_online='1' and p.p_delete=0) as pCount\r\n                    from da_member as u left join province as p on p.code=u.m_province left join [city] as c on c.code=u.m_city where u.m_userName<>'' ";
            if (!string.IsNullOrEmpty(strKey))
            {
                this.strCon += " and (u.m_userName like @strkey or u.m_shopTitle like @strkey) ";
                // The key is wrapped in % for a contains match: "tea" becomes "%tea%" and matches
                // "greentea shop".
                parLst.Add(new SqlParameter("@strkey", "%" + strKey + "%"));
            }
            if (!string.IsNullOrEmpty(strSmlid))
            {
                // charindex returns the 1-based position of the text inside m_talent, or 0 when it
                // is absent. "12" in "3,12,5" gives 3, so >0 keeps the row. This is a substring
                // test, not a match on whole list items.
                this.strCon += " and charindex(@tSmlClass,u.m_talent)>0 ";
                parLst.Add(new SqlParameter("@tSmlClass", strSmlid));
            }
            if (!string.IsNullOrEmpty(strProvince))
            {
                this.strCon += " and u.m_province=@province ";
                parLst.Add(new SqlParameter("@province", strProvince));
            }
            if (!string.IsNullOrEmpty(strCity))
            {
                this.strCon += " and u.m_city=@strCity ";
                parLst.Add(new SqlParameter("@strCity", strCity));
            }
            // The ORDER BY is appended last, after all the filter clauses.
            this.strCon += " order by u.m_lastLoginTime desc,u.m_id desc";
            // con.ds fills a DataSet whose table is named "mmlist". The DataSet is kept in dds and
            // its table is returned.
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Lists every member with the admin columns, richest first, using no parameters.
        /// </summary>
        public DataTable getList()
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            this.strCon = "select m_id,m_userName,m_canAddAdsPro,m_money,m_jifeng,m_IddPass,m_mailPass,m_shangjia,m_phonePass,m_alipayPass,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member order by m_money desc";
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Uses the same filter pattern as the four-argument getList, but keeps only members with
        /// m_openShop=1. It adds exact-match filters on area, m_jiedao and m_xiezilou, has no row
        /// cap, and orders by m_jifeng then m_id, both descending.
        /// </summary>
        public DataTable getList(string strKey, string strSmlid, string strProvince, string strCity, string strarea, string strJiedao, string strXzlou)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            this.strCon = "select u.m_id,u.m_photo,u.m_userName,u.m_shopTitle,u.m_cmyName,u.m_openShop,u.m_talent,u.m_IddPass,u.m_mailPass,u.m_phonePass,u.m_alipayPass,u.m_QQ,u.m_jifeng\r\n                      ,p.[name],c.strName from da_member as u left join province as p on p.code=u.m_province left join [city] as c on c.code=u.m_city where u.m_openShop=1 ";
            if (!string.IsNullOrEmpty(strKey))
            {
                this.strCon += " and (u.m_userName like @strkey or u.m_shopTitle like @strkey) ";
                parLst.Add(new SqlParameter("@strkey", "%" + strKey + "%"));
            }
            if (!string.IsNullOrEmpty(strSmlid))
            {
                this.strCon += " and charindex(@tSmlClass,u.m_talent)>0 ";
                parLst.Add(new SqlParameter("@tSmlClass", strSmlid));
            }
            if (!string.IsNullOrEmpty(strProvince))
            {
                this.strCon += " and u.m_province=@province ";
                parLst.Add(new SqlParameter("@province", strProvince));
            }
            if (!string.IsNullOrEmpty(strCity))
            {
                this.strCon += " and u.m_city=@strCity ";
                parLst.Add(new SqlParameter("@strCity", strCity));
            }
            if (!string.IsNullOrEmpty(strarea))
            {
                this.strCon += " and u.m_area=@strarea ";
                parLst.Add(new SqlParameter("@strarea", strarea));
            }
            if (!string.IsNullOrEmpty(strJiedao))
            {
                this.strCon += " and u.m_jiedao=@strJiedao ";
                parLst.Add(new SqlParameter("@strJiedao", strJiedao));
            }
            if (!string.IsNullOrEmpty(strXzlou))
            {
                this.strCon += " and u.m_xiezilou=@strXzlou ";
                parLst.Add(new SqlParameter("@strXzlou", strXzlou));
            }
            this.strCon += " order by u.m_jifeng desc,u.m_id desc";
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Lists members whose m_usid equals usid, newest id first. "shopsj" keeps those with
        /// m_shangjia=1, and any other strType keeps those with m_type '1'.
        /// </summary>
        public DataTable getList(int usid, string strType)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            if (strType == "shopsj")
            {
                this.strCon = "select m_userName,m_cmyName,m_realName,m_telephone,m_loginTimes,m_regTime from da_member where m_usid=@usid and m_shangjia=1 order by m_id desc";
            }
            else
            {
                this.strCon = "select m_userName,m_cmyName,m_realName,m_telephone,m_loginTimes,m_regTime from da_member where m_usid=@usid and m_type='1' order by m_id desc";
            }
            parLst.Add(new SqlParameter("@usid", usid));
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Returns ranked member lists. strType picks the ranking and intNum the row count, which
        /// is written into the SQL text as a number.
        /// </summary>
        public DataTable getList(string strType, int intNum)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            switch (strType)
            {
                case "new":
                    // For the ranked types, intNum 1 returns the top row alone. Any other count
                    // drops that top row through m_id <> (top 1 ...) and returns the next intNum
                    // rows. With "new" and intNum 5 the result is the members ranked 2 to 6 by id.
                    if (intNum == 1)
                    {
                        this.strCon = "select top " + intNum + " m_photo,m_cmyName,m_id,m_openShop,m_city,m_area,m_produce from da_member where m_shangjia=1 and m_lock=0 order by m_id desc";
                    }
                    else
                    {
                        this.strCon = "select top " + intNum + " m_photo,m_cmyName,m_id,m_openShop,m_city,m_area,m_produce from da_member where m_shangjia=1 and m_lock=0 and m_id <>(select top 1 m_id from da_member where m_shangjia=1 and m_lock=0 order by m_id desc) order by m_id desc";
                    }
                    break;
                case "hits":
                    if (intNum == 1)
                    {
                        this.strCon = "select top " + intNum + " m_photo,m_id,m_openShop,m_cmyName,m_produce,m_hits from da_member where m_shangjia=1 and m_lock=0 order by m_hits desc";
                    }
                    else
                    {
                        this.strCon = "select top " + intNum + " m_photo,m_id,m_openShop,m_cmyName,m_produce,m_hits from da_member where m_shangjia=1 and m_lock=0 and m_id <>(select top 1 m_id from da_member where m_shangjia=1 and m_lock=0 order by m_hits desc) order by m_hits desc";
                    }
                    break;
                case "jifeng":
                    if (intNum == 1)
                    {
                        this.strCon = "select top " + intNum + " m_photo,m_id,m_openShop,m_cmyName,m_jifeng,m_produce from da_member where m_shangjia=1 and m_lock=0 order by m_jifeng desc";
                    }
                    else
                    {
                        this.strCon = "select top " + intNum + " m_photo,m_id,m_openShop,m_cmyName,m_jifeng,m_produce from da_member where m_shangjia=1 and m_lock=0 and m_id <>(select top 1 m_id from da_member where m_shangjia=1 and m_lock=0 order by m_jifeng desc) order by m_jifeng desc";
                    }
                    break;
                case "huoyuedu":
                    if (intNum == 1)
                    {
                        this.strCon = "select top " + intNum + " m_photo,m_id,m_openShop,m_cmyName,m_loginTimes,m_produce from da_member where m_shangjia=1 and m_lock=0 order by m_loginTimes desc";
                    }
                    else
                    {
                        this.strCon = "select top " + intNum + " m_photo,m_id,m_openShop,m_cmyName,m_loginTimes,m_produce from da_member where m_shangjia=1 and m_lock=0 and m_id <>(select top 1 m_id from da_member where m_shangjia=1 and m_lock=0 order by m_loginTimes desc) order by m_loginTimes desc";
                    }
                    break;
                case "suggest":
                    // "suggest" has no leader split and returns the top intNum recommended
                    // members, newest first.
                    this.strCon = "select top " + intNum + " * from da_member where m_shangjia=1 and m_suggest=1 and m_lock=0 order by m_id desc";
                    break;
                case "caifu":
                    if (intNum == 1)
                    {
                        // "caifu" breaks ties in m_money by id, and its subquery uses the same
                        // ordering, so the skipped leader is the same row the first branch would
                        // return.
                        this.strCon = "select top " + intNum + " * from da_member where m_lock=0 order by m_money desc,m_id desc";
                    }
                    else
                    {
                        this.strCon = "select top " + intNum + " * from da_member where m_lock=0 and m_id <> (select top 1 m_id from da_member where m_lock=0 order by m_money desc,m_id desc) order by m_money desc,m_id desc";
                    }
                    break;
                case "xinyong":
                    if (intNum == 1)
                    {
                        this.strCon = "select top " + intNum + " * from da_member where m_lock=0 order by m_xinyong desc";
                    }
                    else
                    {
                        this.strCon = "select top " + intNum + " * from da_member where m_lock=0 and m_id <> (select top 1 m_id from da_member where m_lock=0 order by m_xinyong desc) order by m_xinyong desc";
                    }
                    break;
                case "star":
                    // "star" does not filter on m_lock or m_shangjia, unlike most other keys.
                    this.strCon = "select top " + intNum + " * from da_member where m_ifStar=1 order by m_jifeng desc";
                    break;
                case "shopSgst":
                    this.strCon = "select top " + intNum + " m_photo,m_id,m_openShop,m_cmyName,m_jifeng from da_member where m_shangjia=1 and m_lock=0 and m_suggest=1 and m_openShop=1 order by m_jifeng desc";
                    break;
                case "loading":
                    // "loading" keeps the same filters as "shopSgst" but orders by latest login
                    // instead of m_jifeng.
                    this.strCon = "select top " + intNum + " m_photo,m_id,m_openShop,m_cmyName,m_jifeng from da_member where m_shangjia=1 and m_lock=0 and m_suggest=1 and m_openShop=1 order by m_lastLoginTime desc";
                    break;
                case "yhjPaihang":
                    // The WHERE filter on p columns keeps only members with at least one product
                    // where p_type is '0' and p_online is 1. pCount counts those products and
                    // members are ranked by it.
                    this.strCon = "select top " + intNum + " u.m_cmyName,u.m_openShop,u.m_realName,u.m_sex,u.m_telephone,u.m_area,u.m_city,u.m_id,u.m_photo,u.m_userName,Count(p.p_id) as pCount from da_member as u left join da_pro as p on p.p_userId=u.m_id where p.p_type='0' and p.p_online=1 group by u.m_cmyName,u.m_realName,u.m_telephone,u.m_area,u.m_city,u.m_id,u.m_photo,u.m_openShop,u.m_sex,u.m_userName order by pCount desc";
                    break;
                default:
                    // Any other strType is read as a comma-separated list of member ids whose
                    // parameters inIdList adds to parLst. An empty or non-numeric list gives "in
                    // (NULL)" and returns no rows.
                    this.strCon = string.Format("select top " + intNum + " m_id,m_cmyName,m_userName,m_cmyShortName from da_member where m_shangjia=1 and  m_lock=0 and m_id in ({0}) order by m_id desc", this.inIdList(strType, parLst));
                    break;
            }
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Lists distinct m_jiedao values (strType "jiedao") or m_xiezilou values (any other
        /// strType) among members with m_shangjia=1 in one city. GROUP BY collapses duplicates.
        /// Values that are empty, equal the excluded literal, or are 6 or more characters long are
        /// skipped.
        /// </summary>
        public DataTable getList(string strCityCode, int intNum, string strType)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            if (strType == "jiedao")
            {
                this.strCon = "select top " + intNum + " m_jiedao from da_member where m_city=@mcity and m_shangjia=1 and (m_jiedao<>'' and m_jiedao<>'无' and len(m_jiedao)<6) group by m_jiedao";
            }
            else
            {
                this.strCon = "select top " + intNum + " m_xiezilou from da_member where m_city=@mcity and m_shangjia=1 and (m_xiezilou<>'' and m_xiezilou<>'无' and len(m_xiezilou)<6) group by m_xiezilou";
            }
            parLst.Add(new SqlParameter("@mcity", strCityCode));
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Builds the admin member list. An empty strKey selects every column. The fixed keywords
        /// pick a preset filter or order, and any other text runs a contains search. A search term
        /// equal to a keyword, such as "vip", runs the preset instead of the search.
        /// </summary>
        public DataTable getList(string strKey)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            if (string.IsNullOrEmpty(strKey))
            {
                this.strCon = "select * from da_member order by m_money desc";
            }
            else
            {
                string strTj = strKey;
                switch (strTj)
                {
                    case "all":
                        this.strCon = "select m_id,m_userName,m_money,m_canAddAdsPro,m_jifeng,m_IddPass,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member order by m_money desc";
                        break;
                    case "lastreg":
                        this.strCon = "select m_id,m_userName,m_money,m_jifeng,m_canAddAdsPro,m_IddPass,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member order by m_id desc";
                        break;
                    case "isClosed":
                        // "isClosed" lists locked members, the rows set through modify "iflock".
                        this.strCon = "select m_id,m_userName,m_money,m_jifeng,m_IddPass,m_canAddAdsPro,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member where m_lock=1 order by m_money desc";
                        break;
                    case "dy100":
                        // "dy100" keeps balances strictly above 100, the same test
                        // CountData("bigger100") counts.
                        this.strCon = "select m_id,m_userName,m_money,m_jifeng,m_IddPass,m_canAddAdsPro,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member where m_money>100 order by m_money desc";
                        break;
                    case "vip":
                        this.strCon = "select m_id,m_userName,m_money,m_jifeng,m_IddPass,m_canAddAdsPro,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member where m_Vip=1 order by m_money desc";
                        break;
                    case "shangjia":
                        this.strCon = "select m_id,m_userName,m_money,m_jifeng,m_IddPass,m_canAddAdsPro,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member where m_shangjia=1 order by m_money desc";
                        break;
                    case "iddPass":
                        this.strCon = "select m_id,m_userName,m_money,m_jifeng,m_IddPass,m_canAddAdsPro,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member where m_IddPass=1 order by m_money desc";
                        break;
                    case "alipayPass":
                        // "alipayPass" shows members waiting in the state set by modify
                        // "alipayRzShengqing".
                        this.strCon = "select m_id,m_userName,m_money,m_jifeng,m_IddPass,m_canAddAdsPro,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member where m_alipayPass=1 and m_alipayIfRzPay=0 order by m_money desc";
                        break;
                    default:
                        // The default case ORs eight LIKE conditions, all sharing one @strkey
                        // parameter. A match in any one of user name, real name, phones, QQ,
                        // email, alipay or address is enough.
                        this.strCon = "select m_id,m_userName,m_money,m_jifeng,m_IddPass,m_canAddAdsPro,m_mailPass,m_phonePass,m_alipayPass,m_shangjia,m_loginTimes,m_regTime,m_lock,m_suggest,m_type from da_member where m_userName like @strkey or m_realName like @strkey or m_telephone like @strkey or m_celphone like @strkey or m_QQ like @strkey\r\n                           or m_email like @strkey or m_alipay like @strkey or m_nowAddress like @strkey \r\n                    order by m_money desc";
                        parLst.Add(new SqlParameter("@strkey", "%" + strKey + "%"));
                        break;
                }
            }
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Lists shop fields for a comma-separated id string such as "3,7" when strType is
        /// "scShop", newest id first.
        /// </summary>
        public DataTable getList(string strKey, string strType)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            if (strType == "scShop")
            {
                // The id string goes through inIdList, so only numeric parts become parameters.
                this.strCon = string.Format("select m_shopTitle,m_id,m_cmyShortName,m_jifeng from da_member where m_id in ({0}) order by m_id desc", this.inIdList(strKey, parLst));
            }
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Searches members with m_openTalentPool=1 and m_lock=0, adding m_shangjia=1 unless
        /// strType is "all". Each filter set in ftsKeyLst adds an AND clause. Verification filters
        /// and the sort clause come last.
        /// </summary>
        public DataTable getSearchTalents(BririRia.forTlntSearch ftsKeyLst, string strType)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            if (strType == "all")
            {
                this.strCon = "select * from da_member where m_openTalentPool=1 and m_lock=0";
            }
            else
            {
                this.strCon = "select * from da_member where m_openTalentPool=1 and m_lock=0 and m_shangjia=1";
            }
            if (!string.IsNullOrEmpty(ftsKeyLst.strStaKey))
            {
                // The keyword is matched with one shared parameter against user name, real name,
                // company name and telephone.
                this.strCon += " and (m_userName like @strkey or m_realName like @strkey or m_cmyName like @strkey or m_telephone like @strkey)";
                parLst.Add(new SqlParameter("@strkey", "%" + ftsKeyLst.strStaKey + "%"));
            }
            if (!string.IsNullOrEmpty(ftsKeyLst.strStaProvince))
            {
                this.strCon += " and m_province=@province";
                parLst.Add(new SqlParameter("@province", ftsKeyLst.strStaProvince));
            }
            if (!string.IsNullOrEmpty(ftsKeyLst.strStaCity))
            {
                this.strCon += " and m_city=@city";
                parLst.Add(new SqlParameter("@city", ftsKeyLst.strStaCity));
            }
            if (!string.IsNullOrEmpty(ftsKeyLst.strStaArea))
            {
                this.strCon += " and m_area=@t_areaId";
                parLst.Add(new SqlParameter("@t_areaId", ftsKeyLst.strStaArea));
            }
            // The talent filter runs when strSmlSortName is set or strSmlId is not "0" as text.
            // Either way it searches for strSmlId, so a sort name with strSmlId 0 searches for "0"
            // in m_talent.
            if (!string.IsNullOrEmpty(ftsKeyLst.strSmlSortName) || ftsKeyLst.strSmlId.ToString() != "0")
            {
                this.strCon += " and charindex(@tSmlClass,m_talent)>0";
                parLst.Add(new SqlParameter("@tSmlClass", ftsKeyLst.strSmlId.ToString()));
            }
            // rengzhen is checked for four fixed substrings. Each one found adds a pass=1
            // condition on m_IddPass, m_mailPass, m_phonePass or m_alipayPass, and several can
            // apply at once, joined with AND.
            if (!string.IsNullOrEmpty(ftsKeyLst.rengzhen))
            {
                if (ftsKeyLst.rengzhen.Contains("实名"))
                {
                    this.strCon += " and m_IddPass=1";
                }
                if (ftsKeyLst.rengzhen.Contains("邮箱"))
                {
                    this.strCon += " and m_mailPass=1";
                }
                if (ftsKeyLst.rengzhen.Contains("手机"))
                {
                    this.strCon += " and m_phonePass=1";
                }
                if (ftsKeyLst.rengzhen.Contains("支付宝"))
                {
                    this.strCon += " and m_alipayPass=1";
                }
            }
            // Sort keys: "Denji" orders by m_jifeng desc, "Xinyu" by m_xinyong desc, "CaiFu" by
            // m_money desc, and "all" by m_jifeng ascending. Any other value, like an empty
            // strOder, orders by m_jifeng then m_id, both descending.
            if (!string.IsNullOrEmpty(ftsKeyLst.strOder))
            {
                string text = ftsKeyLst.strOder;
                if (text != null)
                {
                    if (!(text == "Denji"))
                    {
                        if (!(text == "Xinyu"))
                        {
                            if (!(text == "CaiFu"))
                            {
                                if (!(text == "all"))
                                {
                                    this.strCon += " order by m_jifeng desc, m_id desc";
                                }
                                else
                                {
                                    this.strCon += " order by m_jifeng asc";
                                }
                            }
                            else
                            {
                                this.strCon += " order by m_money desc";
                            }
                        }
                        else
                        {
                            this.strCon += " order by m_xinyong desc";
                        }
                    }
                    else
                    {
                        this.strCon += " order by m_jifeng desc";
                    }
                }
            }
            else
            {
                this.strCon += " order by m_jifeng desc,m_id desc";
            }
            this.dds = this.con.ds(this.strCon, parLst, "mmlist");
            return this.dds.Tables["mmlist"];
        }
        /// <summary>
        /// Counts members with this m_id. A result of 0 means no member has it.
        /// </summary>
        public int CountData(int id)
        {
            this.strCon = "select Count(*) from da_member where m_id=@id";
            List<SqlParameter> parLst = new List<SqlParameter>();
            parLst.Add(new SqlParameter("@id", id));
            return this.con.CountData(this.strCon, parLst);
        }
        /// <summary>
        /// Counts members with m_shangjia=1 whose area, m_jiedao or m_xiezilou equals strTj.
        /// strType picks the column: "area", "jiedao" or "xzlou".
        /// </summary>
        public int count(string strTj, string strType)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            string text = strType;
            if (text != null)
            {
                if (!(text == "area"))
                {
                    if (!(text == "jiedao"))
                    {
                        if (text == "xzlou")
                        {
                            this.strCon = "select Count(m_id) from da_member where m_xiezilou=@strTj and m_shangjia=1";
                        }
                    }
                    else
                    {
                        this.strCon = "select Count(m_id) from da_member where m_jiedao=@strTj and m_shangjia=1";
                    }
                }
                else
                {
                    this.strCon = "select Count(m_id) from da_member where m_area=@strTj and m_shangjia=1";
                }
            }
            // strTj is bound the same way for all three keys, so the one @strTj placeholder serves
            // each statement.
            parLst.Add(new SqlParameter("@strTj", strTj));
            return this.con.CountData(this.strCon, parLst);
        }
        /// <summary>
        /// Counts members by email ("email"), by m_xiezilou ("openid") or, for any other strType,
        /// by user name. A nonzero result means the value is already in use.
        /// </summary>
        public int CountData(string strType, string str)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            string text = strType;
            switch (text)
            {
                case "email":
                    this.strCon = "select Count(*) from da_member where m_email=@str";
                    break;
                case "openid":
                    this.strCon = "select Count(m_id) from da_member where m_xiezilou=@str";
                    break;
                default:
                    this.strCon = "select Count(*) from da_member where m_userName=@str";
                    break;
            }
            parLst.Add(new SqlParameter("@str", str));
            return this.con.CountData(this.strCon, parLst);
        }
        /// <summary>
        /// Counts members other than usid that have the same mobile ("phone") or email ("email"). A
        /// member keeping their own value does not count against themselves: user 7 re-saving their
        /// own email gets 0 unless another member has it.
        /// </summary>
        public int CountData(string strType, string str, int usid)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            string text = strType;
            if (text != null)
            {
                if (!(text == "phone"))
                {
                    if (text == "email")
                    {
                        this.strCon = "select Count(*) from da_member where m_email=@str and m_id<>@usid";
                    }
                }
                else
                {
                    this.strCon = "select Count(*) from da_member where m_celphone=@str and m_id<>@usid";
                }
            }
            parLst.Add(new SqlParameter("@str", str));
            parLst.Add(new SqlParameter("@usid", usid));
            return this.con.CountData(this.strCon, parLst);
        }
        public int changeRenzheng(string strType, int renzheng, int userId)
        {
            List<SqlParameter> parLst = new List<SqlParameter>();
            string text = strType;
            switch (text)
            {
                case "sfz":
                    this.strCon = "update da_member set m_IddPass=@iddPass where m_id=@id";
                    break;
                default:
                    this.strCon = "update da_member set m_alipayPass=@iddPass where m_id=@id";
                    break;
            }
            // renzheng is bound as an int. The code values it carries are the ones
            // CountData(string) compares with 1 and 3.
            parLst.Add(new SqlParameter("@iddPass", renzheng));
            parLst.Add(new SqlParameter("@id", userId));
            return this.con.updata(this.strCon, parLst);
        }
        /// <summary>
        /// Returns a count for an admin summary as a string. The codes match what modify writes:
        /// "IddPass1" after "iddRzTj", "email3" after "emailRenzhen", "alipayPass1" after
        /// "alipayRzShengqing", "alipayPass3" after "alipayRenzhen". Any unlisted key counts
        /// m_phonePass=3.
        /// </summary>
        public string CountData(string strType)
        {
            string text = strType;
            switch (text)
            {
                case "all":
                    this.strCon = "select Count(*) from da_member";
                    break;
                case "bigger100":
                    // "bigger100" uses the same strict m_money>100 test as getList("dy100"), while
                    // "haveMny" below counts any balance above 0.
                    this.strCon = "select Count(*) from da_member where m_money>100";
                    break;
                case "Vip":
                    this.strCon = "select Count(*) from da_member where m_Vip=1";
                    break;
                case "star":
                    this.strCon = "select Count(*) from da_member where m_ifStar=1";
                    break;
                case "IddPass1":
                    this.strCon = "select Count(*) from da_member where m_IddPass=1";
                    break;
                case "alipayPass1":
                    this.strCon = "select Count(*) from da_member where m_alipayPass=1 and m_alipayIfRzPay=0";
                    break;
                case "IddPass3":
                    this.strCon = "select Count(*) from da_member where m_IddPass=3";
                    break;
                case "alipayPass3":
                    this.strCon = "select Count(*) from da_member where m_alipayPass=3";
                    break;
                case "email3":
                    this.strCon = "select Count(*) from da_member where m_mailPass=3";
                    break;
                case "shangjia":
                    this.strCon = "select Count(*) from da_member where m_shangjia=1";
                    break;
                case "haveMny":
                    this.strCon = "select Count(*) from da_member where m_money>0";
                    break;
                case "dayAddMber":
                    // DateDiff(d, ...) counts calendar-day boundaries crossed, so <1 keeps members
                    // registered on the current day. A registration at 00:05 today counts, but one
                    // at 23:59 yesterday does not.
                    this.strCon = "select Count(*) from da_member where DateDiff(d,m_regTime,getdate())<1";
                    break;
                default:
                    this.strCon = "select Count(*) from da_member where m_phonePass=3";
                    break;
            }
            // No parameters are needed, so an empty list is passed.
            int num = this.con.CountData(this.strCon, new List<SqlParameter>());
            return num.ToString();
        }
        private string inIdList(string strIds, List<SqlParameter> parLst)
        {
            List<string> names = new List<string>();
            if (!string.IsNullOrEmpty(strIds))
            {
                foreach (string strPart in strIds.Split(','))
                {
                    int intId;
                    if (int.TryParse(strPart.Trim(), out intId))
                    {
                        // Names come from the running count of accepted ids, so skipped parts
                        // leave no gaps and names stay unique within one call. Two calls adding to
                        // the same list would both produce "@inId0".
                        string strName = "@inId" + names.Count;
                        names.Add(strName);
                        parLst.Add(new SqlParameter(strName, intId));
                    }
                }
            }
            // "NULL" keeps the SQL valid: "in (NULL)" matches no row, while "in ()" would be a
            // syntax error.
            return names.Count == 0 ? "NULL" : string.Join(",", names.ToArray());
        }
        /// <summary>
        /// Holds the SQL text of the latest call, and every method overwrites it before use.
        /// </summary>
        private string strCon = "";
        /// <summary>
        /// Holds the DataSet from the latest list call, whose "mmlist" table that call returns.
        /// </summary>
        private DataSet dds = null;
        /// <summary>
        /// Holds the reader from the latest single-row call, which closes it before returning
        /// normally.
        /// </summary>
        private SqlDataReader ddr = null;
        /// <summary>
        /// The connection helper that runs every statement, created along with the instance.
        /// </summary>
        private ConFile con = new ConFile();
    }
}
