/*
 * Lets a signed-in administrator change the FGameCertPwd column of their own T_Administrator row,
 * which is found by the session's AdminName. Button1_Click branches on SessionMgr.AdminTypeID.
 * Type "1" may leave the old-password box empty; if that box is filled, it must match
 * SessionMgr.AdminOldPwd. Every other type needs a non-empty session password and must match it.
 * Each path that passes first confirms that exactly one row has that login name, then runs a
 * parameterised update. Input problems are reported on the page, while account or update failures
 * send the user to managerMain.aspx.
 */
using Dalnovio;
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using DalnovioComm;
using ZaldaRio.siteManage;


namespace ZaldaRio.siteManage
{
    public class payPwdMdy : CPageSite
    {
        protected HtmlForm form1;
        protected Literal showMsg;
        protected Literal ltrManager;
        protected HiddenField hfdId;
        protected TextBox tbOldPwd;
        protected Literal ltrOldPwd;
        protected TextBox tbNewPwd;
        protected Literal ltrNewpwd;
        protected TextBox tbNewPwd2;
        protected Literal ltrNewPwd2;
        protected Button Button1;

        /// <summary>
        /// Nothing is prepared on load, and no control is pre-filled. All the work happens when the
        /// button is clicked.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The three update blocks below are identical copies, and only the checks that lead to
        /// them differ. A change to the query, the parameters or the result handling must be made
        /// in all three.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            string sqlString;
            string sqlCount;
            // The type is compared as text, so only a value whose ToString() gives exactly "1"
            // takes the path that can skip the old-password check.
            if (SessionMgr.AdminTypeID.ToString().Equals("1"))
            {
            //超级管理员【可不用输入旧密码】
                if (!String.IsNullOrEmpty(tbNewPwd.Text) && !String.IsNullOrEmpty(tbNewPwd2.Text))
                {
                    // string.Equals is ordinal and case-sensitive, and nothing is trimmed. So
                    // "abc" and "abc " count as different passwords, and the user is asked to
                    // enter them again.
                    if (tbNewPwd.Text.Equals(tbNewPwd2.Text))
                    {
                        // An empty old-password box is accepted without any comparison. This is
                        // the only route that skips the old-password check.
                        if (tbOldPwd.Text.Equals("") && tbOldPwd.Text.Length == 0)
                        { 
                        //超级管理员，提交上去的old密码为空。通过
                            sqlCount = "select count(*) from T_Administrator where FLoginName='" + SessionMgr.AdminName.ToString().Replace("'", "''") + "'";
                            // The count must be exactly 1. Both zero rows and several rows with
                            // the same login name go to the account-error branch, so the update
                            // never runs against a missing or ambiguous name. The (int) cast
                            // relies on COUNT(*) coming back as an int.
                            if ((int)DBHelp.ExeScalar(sqlCount) == 1)
                            {
                                // The new password and the login name are passed as parameters,
                                // unlike the count query above, which builds its text with doubled
                                // quotes.
                                sqlString = "update T_Administrator set FGameCertPwd =@pwd1 where FLoginName=@name1 ";
                                SqlParameter[] para = { 
                                          new SqlParameter() {ParameterName = "@pwd1", Value= tbNewPwd.Text.ToString()},
                                          new SqlParameter() {ParameterName = "@name1", Value= SessionMgr.AdminName.ToString()}                                          
                                          };
                                // Success means exactly one affected row. Any other count reports
                                // failure and redirects to managerMain.aspx.
                                if ((int)DBHelp.ExeSqlCommand(sqlString, para) == 1)
                                {
                                    // On success the message goes out together with managerIf.aspx
                                    // as the follow-up page.
                                    Response_Write("更新增减款密码成功！", "managerIf.aspx");
                                }
                                else { Response_Write_Service("增减款密码更新失败。"); Response.Redirect("managerMain.aspx"); }
                            }
                            else { Response_Write_Service("管理员账户" + SessionMgr.AdminName.ToString() + "异常。"); Response.Redirect("managerMain.aspx"); }
                        }
                        else
                        { 
                        //超级管理员，提交上去的old密码不为空，需与旧密码相同
                            if (SessionMgr.AdminOldPwd.ToString().Equals(tbOldPwd.Text.ToString()))
                            {
                                // This branch is reached only when the typed old password equals
                                // the session copy exactly. From here on the steps repeat the
                                // empty-old-password branch.
                                sqlCount = "select count(*) from T_Administrator where FLoginName='" + SessionMgr.AdminName.ToString().Replace("'", "''") + "'";
                                if ((int)DBHelp.ExeScalar(sqlCount) == 1)
                                {
                                    sqlString = "update T_Administrator set FGameCertPwd =@pwd1 where FLoginName=@name1 ";
                                    SqlParameter[] para = { 
                                          new SqlParameter() {ParameterName = "@pwd1", Value= tbNewPwd.Text.ToString()},
                                          new SqlParameter() {ParameterName = "@name1", Value= SessionMgr.AdminName.ToString()}                                          
                                          };
                                    if ((int)DBHelp.ExeSqlCommand(sqlString, para) == 1)
                                    {
                                        Response_Write("更新增减款密码成功！", "managerIf.aspx");
                                    }
                                    else { Response_Write_Service("增减款密码更新失败。"); Response.Redirect("managerMain.aspx"); }

                                }
                                else { Response_Write_Service("管理员账户" + SessionMgr.AdminName.ToString() + "异常。"); Response.Redirect("managerMain.aspx"); }

                            }
                            else { MessBoxOnPageClientWithTime("旧增减款密码错误。", 1); }

                        }
                    }
                    else
                    {
                        MessBoxOnPageClientWithTime("请重新输入新的增减款密码。", 1);
                    }
                }
                else { MessBoxOnPageClientWithTime("请输入相同的新增减款密码", 1); }
            }
            else 
            { 
            // 普通管理员，需输入旧密码
                if (!String.IsNullOrEmpty(SessionMgr.AdminOldPwd.ToString()) && !String.IsNullOrEmpty(SessionMgr.AdminOldPwd.ToString()))
                {
                    // For ordinary administrators the old password is checked before the new
                    // fields. A wrong old password is therefore reported even when both new boxes
                    // are empty.
                    if (SessionMgr.AdminOldPwd.Equals(tbOldPwd.Text))//符合授权。进行更改
                    {
                        if (!String.IsNullOrEmpty(tbNewPwd.Text) && !String.IsNullOrEmpty(tbNewPwd2.Text))
                        {
                            // The same ordinal, untrimmed comparison as on the type-1 path decides
                            // whether the two new entries match.
                            if (tbNewPwd.Text.Equals(tbNewPwd2.Text))
                            {
                                sqlCount = "select count(*) from T_Administrator where FLoginName='" + SessionMgr.AdminName.ToString().Replace("'", "''") + "'";
                                if ((int)DBHelp.ExeScalar(sqlCount) == 1)
                                {
                                    sqlString = "update T_Administrator set FGameCertPwd =@pwd1 where FLoginName=@name1 ";
                                    SqlParameter[] para = { 
                                          new SqlParameter() {ParameterName = "@pwd1", Value= tbNewPwd.Text.ToString()},
                                          new SqlParameter() {ParameterName = "@name1", Value= SessionMgr.AdminName.ToString()}                                          
                                          };
                                    if ((int)DBHelp.ExeSqlCommand(sqlString, para) == 1)
                                    {
                                        Response_Write("更新增减款密码成功！", "managerIf.aspx");
                                    }
                                    else { Response_Write_Service("增减款密码更新失败。"); Response.Redirect("managerMain.aspx"); }

                                }
                                else { Response_Write_Service("管理员账户" + SessionMgr.AdminName.ToString() + "异常。"); Response.Redirect("managerMain.aspx"); }

                            }
                            else
                            {
                                MessBoxOnPageClientWithTime("请重新输入新的增减款密码。", 1); 
                            }
                        }
                        else { MessBoxOnPageClientWithTime("请输入相同的新增减款密码", 1); }
                    }
                    else { MessBoxOnPageClientWithTime("旧增减款密码错误。", 1); }
                }
                else {

                    // An empty session password ends the attempt here: the user is sent to
                    // managerMain.aspx and the database is not touched.
                    Response_Write("从session中获得数据为空附近", "managerMain.aspx");
                }


            }         
             
        }
    }
}
