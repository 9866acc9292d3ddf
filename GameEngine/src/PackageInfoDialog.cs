/// <summary>
/// Dialog view that shows a coupon count between two fixed localized texts and reports when it is
/// dismissed. ProxyPackageInfoDialog.Open calls UpdateView, which stores the coupon and callback
/// and then fills the labels, so a coupon of 30 shows as "x 30". The close listener is bound only
/// while the object is enabled. A click closes the window through the proxy first, so that a
/// callback which opens a new dialog is not closed right after.
/// </summary>
public class PackageInfoDialog : UIModule
{
    #region member variable

    public UILabel topMsgLbl;

    public UILabel bottomMsgLbl;

    public UILabel couponValueLbl;

    public int Coupon { get; private set; }

    public UIEventListener closeEventListener;

    public delegate void OnClose();
    public OnClose onClose = null;

    #endregion

    #region public method

    public void UpdateView(int coupon, OnClose onClose_)
    {
        Coupon = coupon;
        onClose = onClose_;

        InitData();
    }

    #endregion

    #region MonoBehaviour

    void OnEnable()
    {
        closeEventListener.onClick = OnCloseButtonClicked;
    }

    void OnDisable()
    {
        closeEventListener.onClick = null;
    }

    #endregion

    #region private method

    private void InitData()
    {
        topMsgLbl.text = Utility.LocalString("110224");
        bottomMsgLbl.text = Utility.LocalString("110225");
        couponValueLbl.text = string.Format("x {0}", Coupon);
    }

    #endregion

    #region event handler

    private void OnCloseButtonClicked(UnityEngine.GameObject go)
    {
        ProxyPackageInfoDialog.Close();
        if (onClose != null)
        {
            onClose();
        }
    }

    #endregion
}
