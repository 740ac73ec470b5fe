/*
 * Admin page that lists the navigation menu entries of type admin and lets an editor change one
 * entry's name, link, sort value and visibility. The entries come from the gdt property, which
 * reads them through a keyed cache helper and binds them to the dlBanner repeater. On the modify
 * button's postback, the handler checks the input and updates the row with a SQL statement built
 * from the form fields. It then removes the cache key and binds the repeater again.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using ZALNETIA.Web;
using DataOp;
using System.Collections.Generic;
using System.Data;
using System.Web.UI.HtmlControls;
using gum;

namespace ZaldaRio.siteManage
{
    /// <summary>
    /// 位置导航
    /// </summary>
    public partial class navAdmin : System.Web.UI.Page
    {
        /// <summary>
        /// 位置导航
        /// </summary>
        public navAdmin()
        {
            // ScriptTimeout is measured in seconds, so this sets a very long execution limit for
            // the page's requests.
            Server.ScriptTimeout = 30000000;
        }

        #region(页面加载)
        /// <summary>
        /// 页面加载
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // Binds only on the first request; on postbacks the repeater is rebuilt from view
            // state unless a handler binds it again.
            if (!IsPostBack)
            {
                dlBanner.DataSource = gdt;
                dlBanner.DataBind();
            }
        }
        #endregion

        /// <summary>
        /// Returns the not-deleted admin navigation rows, sorted by d_myid. The lambda runs the
        /// query and is passed to the cache helper under the key "navAdmin/gdt".
        /// </summary>
        DataTable gdt
        {
            get { return gum.Common.ConcurrentDictionaryHelper.ParseDataTableCache("navAdmin/gdt", () => Sqlhelper.GetTable("select * from siteinfo_nav where d_type='admin' and d_isdel='n' order by d_myid asc")); }
        }

        #region(修改按钮)
        /// <summary>
        /// 修改按钮
        /// </summary>
        protected void Button2_Click(object sender, System.EventArgs e)
        {
            String action = "";
            // A missing action leaves the value empty, which matches no case, so the click then
            // does nothing.
            if (Request.QueryString["action"] != null)
            {
                action = Request.QueryString["action"].ToString();
            }

            switch (action)
            {
                case "modify":  //修改
                    if (tbmodifyName.Text.Trim().Length < 1)
                    {
                        ltrAdd.Text = "菜单名称不能为空。";
                    }
                    else
                    {
                        Boolean f = false;
                        // Rejects a sort value that another row already uses. Example: editing
                        // d_id 5 with d_myid "3" while row 7 holds "3" sets f. The check compares
                        // strings, so "3" and "3.0" do not clash.
                        foreach (DataRow item in gdt.Rows)
                        {
                            if (item["d_myid"].ToString() == tbModifyMyid.Text.Trim() && item["d_id"].ToString() != hfdid.Value)
                            {
                                f = true; break;
                            }
                        }
                        long did;
                        if (f)
                        {
                            ltrAdd.Text = "修改排序失败，同级排序不能重复，请尝试使用小数或负数。";
                        }
                        else if (!long.TryParse(hfdid.Value, out did))
                        {
                            ltrAdd.Text = "修改失败。";
                        }
                        else
                        {
                            // The filtered values are written back into the text boxes, so the
                            // form shows what was stored.
                            tbmodifyName.Text = sqlsafe(tbmodifyName.Text);
                            tbModifylink.Text = sqlsafe(tbModifylink.Text);
                            tbModifyMyid.Text = sqlsafe(tbModifyMyid.Text);
                            m g;
                            // An empty link leaves d_link as it is instead of clearing it.
                            if (tbModifylink.Text.Trim() != "")
                            {
                                g = Sqlhelper.ExecuteNonqueryA("update siteinfo_nav set d_name='" + tbmodifyName.Text + "',d_link='" + tbModifylink.Text + "',d_undate='" + gum.DateTimeEx.清洁时间 + "',d_myid='" + tbModifyMyid.Text.Trim() + "',d_show='" + this.getShow() + "' where d_id=" + did);
                            }
                            else
                            {
                                g = Sqlhelper.ExecuteNonqueryA("update siteinfo_nav set d_name='" + tbmodifyName.Text + "',d_undate='" + gum.DateTimeEx.清洁时间 + "',d_myid='" + tbModifyMyid.Text.Trim() + "',d_show='" + this.getShow() + "' where d_id=" + did);
                            }
                            if (g.Suc)
                            {
                                ltrAdd.Text = "修改成功。";

                                // This is the same key that gdt passes to its cache helper.
                                ln.Remove("navAdmin/gdt");

                                dlBanner.DataSource = gdt;
                                dlBanner.DataBind();
                            }
                            else
                            {
                                ltrAdd.Text = "修改失败。";
                            }
                        }                      
                    }
                    break;
            }
        }
        #endregion


        sqlstr _sqlf;
        /// <summary>
        /// sql防注入
        /// </summary>
        public String sqlsafe(String strs)
        {
            // Stores the input in _sqlf.s and returns that field's sqlcheck result.
            _sqlf.s = strs;
            return _sqlf.sqlcheck;
        }


        #region(修改-获取单选-获取内容)

        /// <summary>
        /// 获取单选
        /// </summary>
        protected Boolean getShow()
        {
            // Only rbModifyShow is read; the state of rbModifyHide is ignored.
            if (rbModifyShow.Checked)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

    }
}
