/*
 * Runs the registration form. On commit it checks the email, its format, the password, the
 * confirmation and whether the two passwords match, in that order. It stops at the first failure
 * and shows an alert for it. Once all checks pass, it opens the waiting dialog and calls
 * LoginModel.Register. The result comes back through onRegisterNotify, which closes the waiting
 * dialog and shows either success or the server's message. The model event is subscribed from
 * Start to OnDestroy, while the button handlers are attached only while the object is enabled.
 */
using com.galralor;
using UnityEngine;
using System.Text.RegularExpressions;

public class RegisterController : MonoBehaviour
{
    public UIButton backButton;
    public UIButton commitButton;
    public UIInput emailInput;
    public UIInput passwordInput;
    public UIInput confirmPasswordInput;

    void Start()
    {
        // A new delegate built from the same method is equal to this one, so the matching -= in
        // OnDestroy removes it.
        LoginModel.Instance.onRegisterNotify += new LoginModel.OnRegisterNotify(OnRegisterNotify);
    }

    void OnEnable()
    {
        // Attached in OnEnable and removed in OnDisable, so clicks are handled only while the form
        // is active.
        EventDelegate.Add(backButton.onClick, OnBackButtonClicked);
        EventDelegate.Add(commitButton.onClick, OnCommitButtonClicked);
    }

    void OnDisable()
    {
        EventDelegate.Remove(backButton.onClick, OnBackButtonClicked);
        EventDelegate.Remove(commitButton.onClick, OnCommitButtonClicked);
    }

    void OnDestroy()
    {
        LoginModel.Instance.onRegisterNotify -= new LoginModel.OnRegisterNotify(OnRegisterNotify);
    }

    void OnBackButtonClicked()
    {
    }

    void OnCommitButtonClicked()
    {
        if (string.IsNullOrEmpty(emailInput.value))
        {
            //显示错误信息
            ProxyAlertDialog.Open("错误", "喂,没有邮箱啊!", null);
            return;
        }

        //邮箱检验
        bool isMatch = new Regex(@"^[A-Za-z0-9._%+-]+@[A-Za-z0-9.-]+\.[A-Za-z]{2,4}$").Match(emailInput.value).Success;
        if (!isMatch)
        {
            //显示错误信息
            ProxyAlertDialog.Open("错误", "咱能输个正确的邮箱么!", null);
            GenexLogger.LogWarning("incorrect email format");
            return;
        }

        if (string.IsNullOrEmpty(passwordInput.value))
        {
            //显示错误信息
            ProxyAlertDialog.Open("错误", "咱能有个密码吗!", null);
            GenexLogger.LogWarning("password is empty");
            return;
        }

        if (string.IsNullOrEmpty(confirmPasswordInput.value))
        {
            //显示错误信息
            ProxyAlertDialog.Open("错误", "验证密码为空",null);
            return;
        }

        // The comparison is ordinal, so case and every character must match exactly.
        if (!string.Equals(passwordInput.value, confirmPasswordInput.value, System.StringComparison.Ordinal))
        {
            //显示错误信息
            ProxyAlertDialog.Open("错误", "两次密码输入不一致",null);
            return;
        }

        // The waiting dialog stays up until OnRegisterNotify closes it.
        ProxyWaitingDialog.Open("正在连接服务器...");
        LoginModel.Instance.Register(emailInput.value, passwordInput.value);
    }

    void OnRegisterNotify(string message, bool success)
    {
        // The dialog closes on both success and failure, before the result alert opens.
        ProxyWaitingDialog.Close();

        if (success)
        {
            ProxyAlertDialog.Open("注册成功", "注册成功", null);
        }
        else
        {
            ProxyAlertDialog.Open("注册失败",message,null);
        }
    }
}
