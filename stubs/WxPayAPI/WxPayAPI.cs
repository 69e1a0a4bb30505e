/*
 * Stand-in for the WeChat Pay SDK (WxPayAPI: WxPayConfig, WxPayData, MicroPay, Refund), not a
 * payment service: there is none on this machine and no network call is made. Every payment and
 * every refund answers return_code FAIL with a return_msg, which is the "not paid" answer the POS
 * screens already handle (支付失败 / 退货支付失败). The merchant settings are plain statics.
 */
using System.Collections.Generic;

namespace WxPayAPI
{
    public class WxPayConfig
    {
        public static string APPID = "";
        public static string MCHID = "";
        public static string KEY = "";
        public static string SSLCERT_PATH = "";
        public static string SSLCERT_PASSWORD = "";
    }

    /// <summary>The answer of a WeChat Pay call: named values; a name that is absent gives null.</summary>
    public class WxPayData
    {
        private readonly SortedDictionary<string, object> values = new SortedDictionary<string, object>();

        public object GetValue(string key)
        {
            object v;
            values.TryGetValue(key, out v);
            return v;
        }

        internal static WxPayData NotPaid(string message)
        {
            WxPayData d = new WxPayData();
            d.values["return_code"] = "FAIL";
            d.values["return_msg"] = message;
            return d;
        }
    }

    /// <summary>Card-swipe payment (付款码支付).</summary>
    public class MicroPay
    {
        public static WxPayData Run(string body, string total_fee, string auth_code)
        {
            return WxPayData.NotPaid("本机未接入微信支付，未收款");
        }
    }

    public class Refund
    {
        public static WxPayData Run(string transaction_id, string out_trade_no, string total_fee, string refund_fee)
        {
            return WxPayData.NotPaid("本机未接入微信支付，未退款");
        }
    }
}
