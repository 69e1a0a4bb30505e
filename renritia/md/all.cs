/*
 * md.all: the core helpers every form calls (message box, wait cursor, save-file dialog, paging
 * ids, pinyin initials, this machine's MAC address, the busy-table guard). Its nested classes are
 * in the all.*.cs files beside this one. all is a static class so that getPosOfVar works as an
 * extension method on int[] (fids.getPosOfVar(b.fid)) under `using static md.all;`.
 */
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;

namespace md
{
    public static partial class all
    {
        /// <summary>Icon kinds some callers pass to alert instead of the int code.</summary>
        public enum msgType { Success = 1, Error = 3, Stop = 4 }
        public enum icoType { right = 1, info = 4 }
        public enum imgtype { ok = 1, warn = 4 }
        public enum icon { 成功 = 1, 错误 = 4 }
        public enum alertBoxIcon { Information = 1, 错误 = 4 }

        /// <summary>
        /// Shows every alert: (message, icon code). Tests replace it, since a MessageBox blocks.
        /// </summary>
        public static Action<string, int> alertHook = (msg, icon) =>
            MessageBox.Show(msg, sys.msg, MessageBoxButtons.OK,
                icon == 1 ? MessageBoxIcon.Information : icon == 3 ? MessageBoxIcon.Error : icon == 4 ? MessageBoxIcon.Warning : MessageBoxIcon.None);

        /// <summary>
        /// Asks for the file to save to: (title, type name, filter) gives the path, "" when cancelled.
        /// Tests replace it, since the dialog blocks.
        /// </summary>
        public static Func<string, string, string, string> saveFileHook = (title, typeName, filter) =>
        {
            using (SaveFileDialog d = new SaveFileDialog())
            {
                d.Title = title;
                d.Filter = filter;
                return d.ShowDialog() == DialogResult.OK ? d.FileName : "";
            }
        };

        /// <summary>Message box: icon 1 success / information, 3 error, 4 warning.</summary>
        public static void alert(string msg)
        {
            alert(msg, 1);
        }

        public static void alert(string msg, int icon)
        {
            alertHook(msg, icon);
        }

        /// <summary>The same with one of the icon enums (msgType, icoType, imgtype, icon, alertBoxIcon, sys.msgType).</summary>
        public static void alert(string msg, Enum icon)
        {
            alert(msg, Convert.ToInt32(icon));
        }

        /// <summary>Wait cursor on, around a long operation.</summary>
        public static void startxc()
        {
            Cursor.Current = Cursors.WaitCursor;
        }

        public static void endxc()
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>The path the user chose to save to (title, e.g. "Excel 文档", "Excel 文档|*.xls"); "" when cancelled.</summary>
        public static string showSaveFileDialog(string title, string typeName, string filter)
        {
            return saveFileHook(title, typeName, filter) ?? "";
        }

        /// <summary>The ids a bill form pages through: the raw ids without repeats, in their order.</summary>
        public static int[] getFids(int[] ids)
        {
            return ids.Distinct().ToArray();
        }

        /// <summary>Index of fid in fids (-1 when absent).</summary>
        public static int getPosOfVar(this int[] fids, int fid)
        {
            return Array.IndexOf(fids, fid);
        }

        /// <summary>
        /// Pinyin initials of a text, for the 助记码 boxes: a GB2312 level-1 character gives the
        /// initial of its reading (they are stored in pinyin order), letters are upper-cased, other
        /// characters are kept.
        /// </summary>
        public static string getSpells(string text)
        {
            int[] starts = { 0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
                             0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1, 0xD7FA };
            const string letters = "ABCDEFGHJKLMNOPQRSTWXYZ";
            Encoding gb = Encoding.GetEncoding(936);
            StringBuilder s = new StringBuilder();
            foreach (char c in text ?? "")
            {
                byte[] b = gb.GetBytes(c.ToString());
                int code = b.Length == 2 ? b[0] * 256 + b[1] : 0;
                int i = Array.FindLastIndex(starts, x => x <= code);
                s.Append(i >= 0 && i < letters.Length ? letters[i] : char.ToUpperInvariant(c));
            }
            return s.ToString();
        }

        /// <summary>This machine's MAC address (hex digits), the key of its POS terminal row; "" when none.</summary>
        public static string GetNetwork()
        {
            NetworkInterface n = NetworkInterface.GetAllNetworkInterfaces()
                .Where(x => x.NetworkInterfaceType != NetworkInterfaceType.Loopback && x.GetPhysicalAddress().GetAddressBytes().Length > 0)
                .OrderBy(x => x.OperationalStatus == OperationalStatus.Up ? 0 : 1)
                .FirstOrDefault();
            return n == null ? "" : n.GetPhysicalAddress().ToString();
        }

        /// <summary>
        /// Guard before a save: true (with an alert) when another connection is writing either
        /// table at this moment, so the caller stops; false when the tables are free.
        /// </summary>
        public static bool chkdogrs(string table1, string table2)
        {
            object n = SqlServer.SqlDb.Scalar("select count(*) from pg_locks l inner join pg_class c on c.oid=l.relation"
                + " where c.relname in (@p0,@p1) and l.mode='RowExclusiveLock' and l.pid<>pg_backend_pid()", table1, table2);
            if (Convert.ToInt32(n) == 0) return false;
            alert("有单据在操作，请稍后再试！", 4);
            return true;
        }
    }
}
