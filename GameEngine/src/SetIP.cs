using UnityEngine;

namespace Quatator.Heroes.Network
{
    /// <summary>
    /// The SelectIP screen: the login and asset server addresses ("host:port"), prefilled from the
    /// start's setting. OK stores them in Constant, sends Begin to MessageObj and closes the screen.
    /// </summary>
    public class SetIP : UIModule
    {
        public static GameObject MessageObj;
        public static string loginServer = "127.0.0.1:4666";
        public static string assetServer = "127.0.0.1:4667";

        public UIInput loginServerInput;
        public UIInput assetServerInput;
        public UIButton okButton;

        protected override void OnHandleInit()
        {
            loginServerInput.value = loginServer;
            assetServerInput.value = assetServer;
            EventDelegate.Add(okButton.onClick, OnOkButtonClicked);
        }

        protected override void OnHandleDestroy()
        {
            EventDelegate.Remove(okButton.onClick, OnOkButtonClicked);
        }

        void OnOkButtonClicked()
        {
            Parse(loginServerInput.value, ref Constant.g_httpLoginServerName, ref Constant.g_httpLoginServerPort);
            Parse(assetServerInput.value, ref Constant.g_httpAssetServerName, ref Constant.g_httpAssetServerPort);
            if (MessageObj != null)
            {
                MessageObj.SendMessage("Begin");
            }
            ProxySelectIPModule.Close();
        }

        /// <summary>
        /// "host:port" sets both; a text without a valid port keeps the old port.
        /// </summary>
        static void Parse(string text, ref string host, ref int port)
        {
            int colon = text.LastIndexOf(':');
            int value;
            host = colon < 0 ? text : text.Substring(0, colon);
            if (colon >= 0 && int.TryParse(text.Substring(colon + 1), out value))
            {
                port = value;
            }
        }
    }
}
