/*
 * md.all.sys: the signed-in user, the system options, rights (t_right / t_userright), the bill
 * registry ids (t_bill), the auxiliary-data groups of t_fzzl and the proportional resizing of forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SqlServer;

namespace md
{
    public static partial class all
    {
        public class sys
        {
            /// <summary>The signed-in user (t_user), set by the start.</summary>
            public static int userid;
            public static string username = "";
            public static string userno = "";
            /// <summary>Caption of the program's message boxes.</summary>
            public static string msg = "系统提示";
            /// <summary>System options loaded by getsysObj: [0] = 1 forbids issuing goods below zero stock.</summary>
            public static object[] sysobj = new object[] { "0" };
            /// <summary>WeChat Pay is switched on for this POS terminal.</summary>
            public static bool wxzfPort;

            /// <summary>Icon kinds for all.alert (cast to int by their callers).</summary>
            public enum alert { ok = 1, info = 4 }
            public enum msgType { right = 1, hint = 4 }

            /// <summary>
            /// Permission kinds. Every name the forms use stands for one of eight permissions, and
            /// its value is that permission (t_userright.fkind): 0 查看, 1 修改, 2 新增, 3 删除,
            /// 4 审核, 5 反审, 6 打印, 7 导出.
            /// </summary>
            public enum qxtile
            {
                查看 = 0, @readonly = 0, DC = 0, OnlyOne = 0, Query = 0, SELF = 0, browse = 0, c = 0, chankan = 0, cx = 0,
                dateScope = 0, dpq = 0, e制单 = 0, fselect = 0, glqx = 0, liu = 0, liulan = 0, liuluan = 0, look = 0,
                lookall = 0, lookself = 0, menuRead = 0, qblls = 0, query = 0, qx_ck = 0, qx_fl = 0, qx_search = 0, qxck = 0,
                qxlookall = 0, 产量表_查看权限修改和删除 = 0, 仅修改自己的单据 = 0, 仅看本人 = 0, 保存 = 0, 其它权限first = 0,
                单据可查看 = 0, 单据控管 = 0, 单据权限 = 0, 单据浏览 = 0, 期初数据 = 0, 柜组销售权 = 0, 查 = 0,
                查看他人单据 = 0, 查询 = 0, 浏览 = 0, 读 = 0, 读取 = 0,

                修改 = 1, Edit = 1, Modify = 1, curaddold = 1, dcaozuo = 1, fedit = 1, qx_edit = 1, qx_xg = 1, ren = 1,
                saveandedit = 1, xg = 1, xiugai = 1, 单据可修改 = 1, 编辑 = 1,

                新增 = 2, ADD = 2, Add = 2, ZJ = 2, a = 2, add = 2, addd = 2, dcharu = 2, edit = 2, e增加 = 2, landing = 2,
                m_add = 2, menuAdd = 2, plus = 2, popedom = 2, qtj = 2, qx_add = 2, qxadd = 2, qxzj = 2, xinzeng = 2, xz = 2,
                xzqx = 2, xzxg = 2, 写 = 2, 单据新增 = 2, 增减保存 = 2, 增加 = 2, 打开单据 = 2, 插入 = 2, 新单据新增权 = 2,
                新建 = 2, 新建分页 = 2, 添加 = 2,

                删除 = 3, DEL = 3, Delete = 3, SC = 3, del = 3, delete = 3, dell = 3, e = 3, e删除 = 3, m_delete = 3,
                menuDel = 3, old = 3, qsc = 3, qx_del = 3, qx_sc = 3, qxdel = 3, qxsc = 3, sc = 3, scqx = 3, 删 = 3,
                删除权 = 3, 单据删除 = 3, 取消 = 3,

                审核 = 4, Audit = 4, CHECK = 4, Check = 4, Firstfours = 4, SH = 4, Sh = 4, ch = 4, check = 4, chk = 4,
                dshenhe = 4, e审核 = 4, fcheck = 4, g = 4, m_check = 4, menuCheck = 4, qshsq = 4, qx_audit = 4,
                qx_chk = 4, qx_sh = 4, qxcheck = 4, qxsh = 4, sh = 4, shenhe = 4, shqx = 4, 单据审核 = 4, 审核权 = 4,

                反审 = 5, FS = 5, UNCHECK = 5, UnAudit = 5, UnCheck = 5, chkback = 5, dfanshen = 5, e反审 = 5,
                firstfive = 5, fs = 5, fshenhe = 5, fsqx = 5, funcheck = 5, h = 5, m_uncheck = 5, menuUnCheck = 5, qfs = 5,
                qx_fs = 5, qx_uncheck = 5, qx_unchk = 5, qxcancelsh = 5, qxuncheck = 5, sfs = 5, uch = 5, unCheck = 5,
                uncheck = 5, 单据反审 = 5, 反审权 = 5, 反审核 = 5,

                打印 = 6, DY = 6, PRINT = 6, Print = 6, dayin = 6, dprint = 6, dy = 6, dyqx = 6, e打印 = 6, f = 6,
                m_print = 6, menuPrintView = 6, pri = 6, print = 6, qdy = 6, qx_dy = 6, qx_print = 6, qxprint = 6, yl = 6,
                打印控制 = 6, 打印权 = 6, 打印预览 = 6, 档案打印 = 6,

                导出 = 7, CK = 7, Excel = 7, OUT = 7, daochu = 7, dc = 7, dcqx = 7, exp = 7, export = 7, e导出 = 7, i = 7,
                m_export = 7, menuExport = 7, outQx = 7, qdc = 7, qx_dc = 7, qx_out = 7, qxdc = 7, qxexport = 7, report = 7,
                toout = 7, view = 7, 其他操作1 = 7, 导出权 = 7, 数据导出 = 7, 输出 = 7
            }

            /// <summary>The right id of a right title (a bill title or a fixed title such as 商品资料); 0 when unknown.</summary>
            public static int getRightID(string title)
            {
                object id = SqlDb.Scalar("select fid from t_right where ftitle=@p0", title ?? "");
                return id == null || id is DBNull ? 0 : Convert.ToInt32(id);
            }

            public static int getRight(int rightId)
            {
                return getRight(rightId, qxtile.查看, 0, false);
            }

            public static int getRight(int rightId, qxtile kind)
            {
                return getRight(rightId, kind, 0, false);
            }

            public static int getRight(int rightId, qxtile kind, int ownerUserId)
            {
                return getRight(rightId, kind, ownerUserId, false);
            }

            /// <summary>
            /// What the signed-in user may do: 0 nothing, 1 his own documents only, 2 everything.
            /// With level 1 a document of another user (ownerUserId not 0 and not the user) gives 0.
            /// showWarn alerts when the answer is 0.
            /// </summary>
            public static int getRight(int rightId, qxtile kind, int ownerUserId, bool showWarn)
            {
                object level = SqlDb.Scalar("select flevel from t_userright where fuserid=@p0 and frightid=@p1 and fkind=@p2", userid, rightId, (int)kind);
                int r = level == null || level is DBNull ? 0 : Convert.ToInt32(level);
                if (r == 1 && ownerUserId != 0 && ownerUserId != userid) r = 0;
                if (r == 0 && showWarn) all.alert("对不起，您没有此操作的权限！", 4);
                return r;
            }

            /// <summary>The registry id (t_bill.fid) of a module title such as 仓库资料; 0 when unknown.</summary>
            public static int getitemid(string title)
            {
                object id = SqlDb.Scalar("select fid from t_bill where ftitle=@p0", title ?? "");
                return id == null || id is DBNull ? 0 : Convert.ToInt32(id);
            }

            /// <summary>The fid of the t_fzzl group row (fdetails=0) named groupName; 0 when none.</summary>
            public static int getfzzlid(string groupName)
            {
                object id = SqlDb.Scalar("select min(fid) from t_fzzl where fname=@p0 and fdetails=0", groupName ?? "");
                return id == null || id is DBNull ? 0 : Convert.ToInt32(id);
            }

            /// <summary>Makes sure the t_fzzl group row with this id exists (a group named name).</summary>
            public static void checkOneFZZLType(string name, int id)
            {
                SqlDb.Execute("insert into t_fzzl (fid,fname,fsjz,fdetails) select @p0,@p1,0,0 where not exists (select 1 from t_fzzl where fid=@p0)", id, name);
            }

            /// <summary>
            /// Where each master-data table's fid is used (table.column); a record may be deleted
            /// only while none of them holds its id.
            /// </summary>
            static readonly Dictionary<string, string[]> uses = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase)
            {
                { "t_fzzl", new[] { "t_fzzl.fsjz", "t_wl.fpp", "t_wl.fjbdw", "t_wl.fcd", "t_wl.fsyxb", "t_wl.fsyjj", "t_wl.fhpdl", "t_wl.fhpxl", "t_wl.fks", "t_wl.fmlcf",
                                    "t_iostockentry.fys", "t_iostockentry.fcm", "t_iostockentry.fdw", "t_iocwentry.frzh", "t_iocwentry.fczh", "t_iocwentry.fzy", "t_iostock.fkdid" } },
                { "t_gsjg", new[] { "t_gsjg.fsjz", "t_iostockentry.fckc", "t_iostockentry.frkc", "t_kcmxb.fck" } },
                { "t_wldw", new[] { "t_wldw.fsjz", "t_iostock.fwldw", "t_iocwentry.fwldw", "t_wl.fgys" } },
                { "t_zhiyuan", new[] { "t_zhiyuan.fsjz", "t_iostock.fjbr", "t_iocw.fjbr" } },
                { "t_wl", new[] { "t_wl.fsjz", "t_iostockentry.fwl", "t_jgtzentry.fwl", "t_cuxiaoentry.fsp" } },
                { "t_huiyuan", new[] { "t_iostock.fhyid" } },
            };

            /// <summary>
            /// true when the master-data record id of table is used nowhere and may be deleted;
            /// false (with an alert) when a document or another record still uses it.
            /// </summary>
            public static bool checkCanDeleteZiLiao(string table, int id)
            {
                string[] refs;
                if (!uses.TryGetValue(table ?? "", out refs)) return true;
                foreach (string r in refs)
                {
                    string[] tc = r.Split('.');
                    if (Convert.ToInt32(SqlDb.Scalar("select count(*) from " + tc[0] + " where " + tc[1] + "=@p0", id)) > 0)
                    {
                        all.alert("该资料已经被使用，不能删除！", 4);
                        return false;
                    }
                }
                return true;
            }

            /// <summary>Loads sysobj from the system settings row (t_fzzl fsjz=99, written by sysSet).</summary>
            public static void getsysObj()
            {
                object v = SqlDb.Scalar("select fstr1 from t_fzzl where fsjz=99 and fdetails=1 and fint1=0 order by fid");
                string s = v == null || v is DBNull ? "" : v.ToString().Trim();
                sysobj = new object[] { s == "" ? "0" : s };
            }

            /// <summary>The client size of each form and container and its controls' bounds when setFormResize recorded them.</summary>
            static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Form, Dictionary<Control, Rectangle>> layouts =
                new System.Runtime.CompilerServices.ConditionalWeakTable<Form, Dictionary<Control, Rectangle>>();
            static readonly System.Runtime.CompilerServices.ConditionalWeakTable<Form, Dictionary<Control, Size>> sizes =
                new System.Runtime.CompilerServices.ConditionalWeakTable<Form, Dictionary<Control, Size>>();

            /// <summary>Records the layout of a form, so that b_Resize can scale it.</summary>
            public static void setFormResize(Form form)
            {
                Dictionary<Control, Rectangle> d = new Dictionary<Control, Rectangle>();
                Dictionary<Control, Size> s = new Dictionary<Control, Size>();
                record(form, d, s);
                layouts.Remove(form);
                layouts.Add(form, d);
                sizes.Remove(form);
                sizes.Add(form, s);
            }

            static void record(Control parent, Dictionary<Control, Rectangle> d, Dictionary<Control, Size> s)
            {
                s[parent] = parent.ClientSize;
                foreach (Control c in parent.Controls)
                {
                    d[c] = c.Bounds;
                    record(c, d, s);
                }
            }

            /// <summary>
            /// Resize handler of a form given to setFormResize: moves and widens each control in proportion to its own
            /// container; heights stay, and so does the top of a control anchored to its container's top (the list
            /// buttons over a grid's group panel stay in it).
            /// </summary>
            public static void b_Resize(object sender, EventArgs e)
            {
                Form form = sender as Form;
                Dictionary<Control, Rectangle> d;
                Dictionary<Control, Size> s;
                if (form == null || !layouts.TryGetValue(form, out d) || !sizes.TryGetValue(form, out s)) return;
                if (form.ClientSize.Width == 0 || form.ClientSize.Height == 0) return;
                foreach (KeyValuePair<Control, Rectangle> p in d)
                {
                    Size old;
                    if (p.Key.Dock != DockStyle.None || p.Key.Parent == null || !s.TryGetValue(p.Key.Parent, out old) || old.Width == 0 || old.Height == 0) continue;
                    float x = (float)p.Key.Parent.ClientSize.Width / old.Width, y = (float)p.Key.Parent.ClientSize.Height / old.Height;
                    Rectangle r = p.Value;
                    p.Key.Bounds = new Rectangle((int)(r.X * x), (p.Key.Anchor & AnchorStyles.Top) != 0 ? r.Y : (int)(r.Y * y), (int)(r.Width * x), r.Height);
                }
            }
        }
    }
}
