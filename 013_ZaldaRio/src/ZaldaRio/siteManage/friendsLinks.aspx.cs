/*
 * Admin page for managing friend links, built on CheckAdmin, which supplies the action, add,
 * delete and update hooks overridden here. On first load it binds every link from
 * BLLfriendLink.GetAllList to gdvFriends. New links come from the plAdd form and edits from the
 * controls of a grid row. Each write is checked first, sent to BLLMall.Friends_Link.BLLfriendLink,
 * and logged through addLogs only when that call returns true.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using PelnolorBll;
using ZaldaRio.Common;
using PelnolorBll.ProductManage;

namespace ZaldaRio.siteManage
{
    public partial class friendsLinks : CheckAdmin
    {
        /// <summary>
        /// 主处理函数
        /// </summary>
        /// <param name="mAction"></param>
        protected override void mRequest(string mAction)
        {
            // The action string only decides whether the add panel is shown; "close" and any other
            // value both hide it.
            switch (mAction)
            {
                case "add":
                    this.showPanel1();
                    break;
                case "close":
                    this.plAdd.Visible = false;
                    break;
                default:
                    this.plAdd.Visible = false;
                    break;
            }
            // Binding and the default position run only on the first request, so a postback does
            // not reset what the user picked in the form.
            if (!IsPostBack)
            {
                bind();
                // Clearing the selection first matters because ASP.NET fails at render if two
                // DropDownList items end up marked Selected. Value "1" is then preselected only
                // when such an item exists.
                ddlPosition.SelectedIndex = -1;
                if (ddlPosition.Items.FindByValue("1") != null)
                {
                    ddlPosition.Items.FindByValue("1").Selected = true;
                }
            }
        }

        /// <summary>
        /// 绑定
        /// </summary>
        protected void bind()
        {
            gdvFriends.DataSource = BLLfriendLink.GetAllList();
            gdvFriends.DataBind();
        }

        /// <summary>
        /// 友情连接类型转换
        /// </summary>
        public object getLinkConvert(string linkType,string linkCharset)
        {
            // Returns a label only when linkCharset names the column being shown. For example,
            // ("1", "indexInside") gives 首页, but ("1", "logoTxt") gives "". "True" and "False" are
            // the link type flag as text, and "0", "1" and "2" are position values.
            switch (linkType)
            {
                case "True":
                    return linkCharset=="logoTxt"?"文字":"";
                case "False":
                    return linkCharset == "logoTxt" ? "logo" : "";
                case "1":
                    return linkCharset == "indexInside" ? "首页" : "";
                case "2":
                    return linkCharset == "indexInside" ? "时尚女装" : "";
                case "0":
                    return linkCharset == "indexInside" ? "内页" : "";
                default:
                    return "";
            }
        }

        /// <summary>
        /// 添加验证
        /// </summary>
        /// <returns></returns>
        bool CheckAddEvent()
        {
            // The checks run in a fixed order and stop at the first failure, so only one message
            // literal is set per attempt. Earlier messages are never cleared here.
            if (string.IsNullOrEmpty(linkName.Text.Trim()))
            {
                ltrname.Text = "<font color='red'>连接名称不能为空</font>";
                return false;
            }
            else if (string.IsNullOrEmpty(linkurl.Text.Trim()))
            {
                ltrurl.Text = "<font color='red'>连接地址不能为空</font>";
                return false;
            }
            else if (string.IsNullOrEmpty(tbExplain.Text.Trim()))
            {
                ltrExplain.Text = "<font color='red'>站长QQ不能为空</font>";
                return false;
            }
            else if (string.IsNullOrEmpty(tbMyid.Text.Trim()))
            {
                ltrMyid.Text = "<font color='red'>排序ID不能为空</font>";
                return false;
            }
            else if (!DataValidator.IsInt(tbMyid.Text.Trim()))
            {
                ltrMyid.Text = "<font color='red'>排序ID只能是大于零的整数</font>";
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// 添加友情连接
        /// </summary>
        protected override void addEvent()
        {
            if (CheckAddEvent())
            {
                Model.friendLink model = new Model.friendLink();
                // The new id comes from DataValidator.getMaxId over the named column and table,
                // not from user input.
                model.f_id = DataValidator.getMaxId("Friend_LINKid","Friend_Link");
                model.f_LinkName = linkName.Text.Trim();
                model.f_LinkUrl = linkurl.Text.Trim();
                // The position comes from ddlPosition as an integer, so its item values must parse
                // as int. On first load it defaults to "1".
                model.f_IfIndex = int.Parse(ddlPosition.SelectedItem.Value);
                model.f_explain = tbExplain.Text.Trim();
                // A checked rbTxt stores true and anything else stores false, which matches the
                // "True"/"False" cases in getLinkConvert.
                model.f_linkType = bool.Parse(rbTxt.Checked ? "True" : "False");
                model.f_logo = linklogo.Text.Trim();
                model.f_myid = int.Parse(tbMyid.Text.Trim());
                if (BLLMall.Friends_Link.BLLfriendLink.Add(model))
                {
                    // The script shows an alert and then navigates to "?", which reloads the page
                    // without its query string. The log entry is written only after Add succeeds.
                    labCommon.Text = "<script>alert('操作成功!');location='?'</script>";
                    addLogs("操作日志-增加友情连接:" + linkName.Text.Trim());
                }
            }
        }

        /// <summary>
        /// 删除友情连接
        /// </summary>
        /// <param name="id"></param>
        protected override void deleteEvent(int id)
        {
            // A log entry is written only when Delete reports success; nothing is shown to the
            // user here.
            if (BLLMall.Friends_Link.BLLfriendLink.Delete(id))
            {
                addLogs("操作日志-删除友情连接:" + id);
            }
        }

        /// <summary>
        /// 修改友情连接
        /// </summary>
        /// <param name="id"></param>
        /// <param name="obj"></param>
        protected override void updateEvent(int id, object obj)
        {
            if (CheckUpdateEvent(obj))
            {
                Model.friendLink model = new Model.friendLink();
                model.f_id = id;
                // Row controls are taken by fixed index pairs: 1 name, 2 URL, 3 explain, 4 logo
                // and 5 sort ID. CheckUpdateEvent relies on the same indexes.
                model.f_LinkName = listBoll(obj, 1, "TextBox").Text.Trim();
                model.f_LinkUrl = listBoll(obj, 2, "TextBox").Text.Trim();
                model.f_IfIndex = int.Parse(comTools.GetDropDownListValue(obj, "linkPosition"));
                model.f_explain = listBoll(obj, 3, "TextBox").Text.Trim();
                // The linkType drop-down value goes through bool.Parse, so its item values must be
                // "True" or "False".
                model.f_linkType = bool.Parse(comTools.GetDropDownListValue(obj, "linkType"));
                model.f_logo = listBoll(obj, 4, "TextBox").Text.Trim();
                model.f_myid = int.Parse(listBoll(obj, 5, "TextBox").Text.Trim());
                if (BLLMall.Friends_Link.BLLfriendLink.Update(model))
                {
                    addLogs("操作日志-修改友情连接:" + model.f_LinkName);
                }
            }
        }

        /// <summary>
        ///  修改验证
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        protected bool CheckUpdateEvent(object obj)
        {
            // Mirrors CheckAddEvent for a grid row, writing messages into row literals 7 to 10.
            // Text box 4 (logo) is not checked.
            if (string.IsNullOrEmpty(listBoll(obj, 1, "TextBox").Text.Trim()))
            {
                listBoll(obj, 7, "Literal").Text = "<font color='red'>连接名称不能为空</font>";
                return false;
            }
            else if (string.IsNullOrEmpty(listBoll(obj, 2, "TextBox").Text.Trim()))
            {
                listBoll(obj, 8, "Literal").Text = "<font color='red'>连接地址不能为空</font>";
                return false;
            }
            else if (string.IsNullOrEmpty(listBoll(obj, 3, "TextBox").Text.Trim()))
            {
                listBoll(obj, 9, "Literal").Text = "<font color='red'>站长QQ不能为空</font>";
                return false;
            }
            else if (string.IsNullOrEmpty(listBoll(obj, 5, "TextBox").Text.Trim()))
            {
                listBoll(obj, 10, "Literal").Text = "<font color='red'>排序ID不能为空</font>";
                return false;
            }
            else if (!DataValidator.IsInt(listBoll(obj, 5, "TextBox").Text.Trim()))
            {
                listBoll(obj, 10, "Literal").Text = "<font color='red'>排序ID只能是大于零的整数</font>";
                return false;
            }
            else
            {
                return true;
            }
        }
    }
}
