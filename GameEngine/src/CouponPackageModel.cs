/*
 * Queues coupon values and shows them one at a time in a package dialog, only while the current
 * phase is the lobby. Check opens the oldest queued coupon unless a dialog is already showing.
 * Closing the dialog clears the open flag and calls Check again, so queued coupons appear in the
 * order they arrived.
 */
using System;
using System.Collections.Generic;

public class CouponPackageModel
{
    public CouponPackageModel()
    {
    }

    public static readonly CouponPackageModel _instance = new CouponPackageModel();

    public static CouponPackageModel Instance
    {
        get
        {
            return _instance;
        }
    }

    private bool isOpened = false;
    private List<int> _couponList = new List<int>(10);
    public void AddPackage(int coupon)
    {
        _couponList.Add(coupon);
        Check();
    }

    public void LeaveLobby()
    {
        ProxyPackageInfoDialog.Close();
        isOpened = false;
    }

    public void EnterLobby()
    {
        Check();
    }
    public void Clear()
    {
        LeaveLobby();
        _couponList.Clear();
    }

    private void Check()
    {
        if (!"LOBBY".Equals(Constant.Phase_Current))
        {
            return;
        }

        if (isOpened)
        {
            return;
        }

        if (_couponList == null || _couponList.Count == 0) 
        { 
          return; 
        }
        int coupon = _couponList[0];
        _couponList.RemoveAt(0);
        // While this flag is set, AddPackage and EnterLobby only queue coupons; OnDialogClose or
        // LeaveLobby clears it.
        isOpened = true;
        ProxyPackageInfoDialog.Open(coupon, OnDialogClose);
    }

    private void OnDialogClose()
    {
        LeaveLobby();
        Check();
    }

}
