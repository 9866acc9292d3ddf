/*
 * Logs users in against an HTTP login server and keeps users and their recent servers in a local
 * LoginRecord. CheckToLogin or Relogin puts the candidate credentials in mTempUserInfo and posts a
 * pre-login request. On success, HandleLogin makes them the current user and keeps the token, then
 * fetches or reuses the server list, prunes and picks the recent server, writes the record and
 * reports through NativeResponseHandler under "Prelogin". Network, status and result failures on
 * that path go through DispatchLoginMessage, which wipes the session before reporting. Activation
 * results are reported the same way under "ActivateAccount".
 */
using com.galralor;
using Protobuf;
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using UnityEngine;
[global::System.Reflection.Obfuscation(Exclude = true)]
public class LoginModel
{
    private static readonly LoginModel instance = new LoginModel();

    public static LoginModel Instance
    {
        get { return instance; }
    }

    private LoginRecord mRecord;                            //本地文件保存的记录
    private UserInfo mTempUserInfo;                         //临时登录保存的变量
    private UserInfo mCurrentUserInfo;                      //当前登录成功的用户信息
    private string mToken;                                  //当前登录成功的用户token
    private string mCurrentServerId;                               //用户最近选择的服务器ID

    /// <summary>
    /// Set only by a successful pre-login result and cleared by ClearAllOnLoginFailed; ClearUser
    /// leaves it unchanged.
    /// </summary>
    private bool mIsLogin;
    private List<PBServerInfo> mServerList;                 //最新拉取到的服务器列表

    public string CurrentServerId
    {
        get
        {
            return mCurrentServerId;
        }
    }
    public string CurrentUserName
    {
        get
        {
            if (mCurrentUserInfo == null)
            {
                return null;
            }
            return mCurrentUserInfo.id;
        }
    }
    public string CurrentToken
    {
        get
        {
            return mToken;
        }
    }
    public bool IsLogin
    {
        get { return mIsLogin;  }
    }
    /// <summary>
    /// Server IDs are matched against PBServerInfo.Name. Returns null until a server list has been
    /// fetched and a server has been selected.
    /// </summary>
    public PBServerInfo GetCurrentServerInfo()
    {
        if (mServerList == null || mCurrentServerId == null)
        {
            return null;
        }

        for (int i = 0, imax = mServerList.Count; i < imax; i++)
        {
            if (mServerList[i].Name == mCurrentServerId)
            {
                return mServerList[i];
            }
        }

        return null;
    }

    /// <summary>
    /// Returns a three-slot array. The first three recent IDs at most are resolved in order, and
    /// unused or unmatched slots stay null. For example, IDs [a, b] where only a is in the list
    /// give [infoA, null, null]. Returns null when the current user has no record or no recent IDs.
    /// </summary>
    public PBServerInfo[] GetCurrentUserRecentServerInfo()
    {
        UserInfo user = mRecord.GetUser(CurrentUserName);
        if (user == null)
        {
            return null;
        }

        if (user.serverIdList == null || user.serverIdList.Count <= 0)
        {
            return null;
        }

        int count = Mathf.Min(3, user.serverIdList.Count);

        PBServerInfo[] infos = new PBServerInfo[3];
        infos[0] = null;
        infos[1] = null;
        infos[2] = null;

        for (int i = 0; i < count; ++i)
        {
            infos[i] = GetServer(user.serverIdList[i]);
        }
        return infos;
    }

    public PBServerInfo GetServer(string name)
    {
        if (mServerList == null)
        {
            return null;
        }

        for (int i = 0, imax = mServerList.Count; i < imax; i ++)
        {
            if (mServerList[i].Name == name)
            {
                return mServerList[i];
            }
        }

        return null;
    }

    public List<PBServerInfo> GetServerList()
    {
        return mServerList;
    }

    /// <summary>
    /// Reads a fresh LoginRecord from storage rather than using mRecord, so it reflects the saved
    /// state even before CheckToLogin has loaded the record.
    /// </summary>
    public bool HasUser()
    {
        LoginRecord record = new LoginRecord();
        record.Read();
        return record.HasRecentUser();
    }


    public delegate void OnRegisterNotify(string message, bool success);
    public OnRegisterNotify onRegisterNotify;
    /// <summary>
    /// Replaces all stored users with this one user and writes the record at once. When no record
    /// is loaded, a new one is created without reading storage, so earlier saved content is not
    /// merged in.
    /// </summary>
    public void WriteUser(string username, string password)
    {
        if (mRecord == null)
        {
            mRecord = new LoginRecord();
        }
        mRecord.ClearUser();
        mRecord.AddUser(username, password);
        mRecord.Write();
    }

    public void ClearUser()
    {
        mRecord.ClearUser();
        mRecord.Write();
    }
    /// <summary>
    /// Returns true when a login request was sent; the result arrives later through the Prelogin
    /// notification. False means no saved user, and nothing was sent. The record is read from
    /// storage only on the first call.
    /// </summary>
    public bool CheckToLogin()
    {
        if (mRecord == null)
        {
            mRecord = new LoginRecord();
            mRecord.Read();
        }

        if (mRecord.HasRecentUser())
        {
            //从本地拉取最近登录的用户
            UserInfo user = mRecord.GetRecentUser();
            if (user == null)
            {
                return false;
            }
            mTempUserInfo = user;

            //发起登录请求
            Login(mTempUserInfo.id, mTempUserInfo.password);
            //等待login完成通知
            return true;
        }
        return false;
    }

    /// <summary>
    /// Follows the same request path as the automatic login, but with credentials from the caller;
    /// they become current only if the server accepts them.
    /// </summary>
    public void Relogin(string username, string password)
    {
        UserInfo user = new UserInfo();
        user.id = username;
        user.password = password;
        mTempUserInfo = user;

        //发起登录请求
        Login(username, password);
    }

    public void Register(string username, string password)
    {
        RequestRegisterData request = new RequestRegisterData();
        request.email = username;
        request.password = password;
        request.CMD = (int)MessageCommon.Command.Register;
        RequestProtobufWWW(request, delegate(WWWResponse httpResponse)
        {

        });
    }
    /// <summary>
    /// Sends an activation code. On an OK reply it logs the returned status as an analytics event
    /// and forwards the name, password and status to NativeResponseHandler. On a transport
    /// exception it forwards a failed result with status -1.
    /// </summary>
    public void Activate(string code)
    {
        RequestTestActivationCodeData request = new RequestTestActivationCodeData();
        request.code = code;
        request.CMD = (int)MessageCommon.Command.TestActivationCode;
        RequestProtobufWWW(request, delegate(WWWResponse httpResponse)
        {
            if (httpResponse.exception == null)
            {
                if (httpResponse.statusCode == HttpStatusCode.OK)
                {
                    // The reply is an envelope whose Content bytes hold the command-specific
                    // message, so it is decoded in two steps.
                    PBMessage msgPBMessage = ProtoBufUtility.BytesToObject(httpResponse.buffer, typeof(PBMessage)) as PBMessage;
                    PBTestActivationCodeResponse content = ProtoBufUtility.BytesToObject(msgPBMessage.Content, typeof(PBTestActivationCodeResponse)) as PBTestActivationCodeResponse;

                    Dictionary<string, object> activeNewEventDict = new Dictionary<string, object>();
                    activeNewEventDict.Add("status", content.Status);
                    TalkingDataGA.OnEvent("active", activeNewEventDict);

                    NativeTestActivationCodeData data = new NativeTestActivationCodeData();
                    data.CMD = "ActivateAccount";
                    data.name = content.Name;
                    data.password = content.Password;
                    data.status = content.Status;
                    data.success = true;
                    data.exception = null;
                    NativeResponseHandler.dealCommond(data);
                }
            }
            else
            {
                NativeTestActivationCodeData data = new NativeTestActivationCodeData();
                data.CMD = "ActivateAccount";
                data.name = null;
                data.password = null;
                data.status = -1;
                data.success = false;
                data.exception = httpResponse.exception;
                NativeResponseHandler.dealCommond(data);
            }
        });
    }
    /// <summary>
    /// On HTTP OK the answer goes to HandleLogin. A non-OK status or an exception goes to
    /// DispatchLoginMessage as a failure.
    /// </summary>
    private void Login(string username, string password)
    {
        RequestPreLoginData request = new RequestPreLoginData();
        request.name = username;
        request.password = password;
        request.CMD = (int)MessageCommon.Command.PreLogin;
        RequestProtobufWWW(request, delegate(WWWResponse httpResponse)
        {
            if (httpResponse.exception == null)
            {
                if (httpResponse.statusCode == HttpStatusCode.OK)
                {
                    PBMessage msgPBMessage = ProtoBufUtility.BytesToObject(httpResponse.buffer, typeof(PBMessage)) as PBMessage;
                    string temp = Encoding.UTF8.GetString(httpResponse.buffer);
                    PBPreLoginResponse content = ProtoBufUtility.BytesToObject(msgPBMessage.Content, typeof(PBPreLoginResponse)) as PBPreLoginResponse;
                    HandleLogin(content);
                }
                else
                {
                    DispatchLoginMessage(true, null, httpResponse.statusCode, false, null);
                }
            }
            else
            {
                DispatchLoginMessage(false, httpResponse.exception, httpResponse.statusCode, false, null);
            }
        });
    }

    //在进入选人界面前会调用此接口
    public void SetCurrentServerFromPlayerModel()
    {
        // Both values exist only after a successful login that picked a server; otherwise only an
        // error is logged and nothing is saved.
        if (mCurrentUserInfo == null || mCurrentServerId == null)
        {
            GenexLogger.LogError("mCurrentUserInfo == null || mCurrentServerId == null");
            return;
        }
        mRecord.InsertServer(mCurrentUserInfo, mCurrentServerId);
        mRecord.Write();
    }


    /// <summary>
    /// A Result of 0 means success: the temporary credentials become the current user and the
    /// server list step follows. Any other Result is reported with the server's message and clears
    /// the session.
    /// </summary>
    private void HandleLogin(PBPreLoginResponse response)
    {
        if (response.Result == 0)
        {
            mCurrentUserInfo = mTempUserInfo;
            mToken = response.Token;
            mTempUserInfo = null;
            mIsLogin = true;
            RequestServerList();
        }
        else
        {
            DispatchLoginMessage(true, null, HttpStatusCode.OK, false, response.Message);
        }
    }

    /// <summary>
    /// Clears the whole session unless the request succeeded, the status is OK and pre-login
    /// succeeded. Every call with preloginSuccessed false, including a rejected password, therefore
    /// leaves the model logged out.
    /// </summary>
    private void DispatchLoginMessage(bool requestSuccessed, Exception exception, HttpStatusCode code, bool preloginSuccessed, string preloginErrorMessage)
    {
        if(!requestSuccessed || code != HttpStatusCode.OK || !preloginSuccessed)
        {
            ClearAllOnLoginFailed();
        }

        NativeResponseHandler.dealCommond(new NativePreLoginData()
        {
            CMD = "Prelogin",
            requestSuccessed = requestSuccessed,
            exception = exception,
            statusCode = code,
            preloginSuccessed = preloginSuccessed,
            preloginErrorMessage = preloginErrorMessage
        });
    }

    private void ClearAllOnLoginFailed()
    {
        mCurrentServerId = null;
        mCurrentUserInfo = null;
        mToken = null;
        mTempUserInfo = null;
        mIsLogin = false;
    }

    /// <summary>
    /// The list is fetched once per process; later logins reuse the cached list and go straight to
    /// HandleServerList. A reply whose content decodes to null leaves mServerList as it was, and
    /// the flow still continues.
    /// </summary>
    private void RequestServerList()
    {
        if (mServerList != null)
        {
            HandleServerList();
            return;
        }
        RequestLobbyListData request = new RequestLobbyListData();
        request.CMD = (int)MessageCommon.Command.GetLobbyList;
        RequestProtobufWWW(request, delegate(WWWResponse httpResponse)
        {
            if (httpResponse.exception == null)
            {
                if (httpResponse.statusCode == HttpStatusCode.OK)
                {
                    PBMessage msgPBMessage = ProtoBufUtility.BytesToObject(httpResponse.buffer, typeof(PBMessage)) as PBMessage;
                    PBLobbyListResponse content = ProtoBufUtility.BytesToObject(msgPBMessage.Content, typeof(PBLobbyListResponse)) as PBLobbyListResponse;

                    if (content != null)
                    {
                        mServerList = content.Servers;
                    }
                    HandleServerList();
                }
                else
                {
                    DispatchLoginMessage(true, null, httpResponse.statusCode, false, null);
                }
            }
            else
            {
                // An exception here is reported with the Gone status, while Login passes the
                // response's own status.
                DispatchLoginMessage(false, httpResponse.exception, HttpStatusCode.Gone, false, null);
            }
        });
    }

    /// <summary>
    /// Order matters here. Unknown servers are pruned from the user's recent list before the first
    /// remaining one is chosen, and the pruned list is written before success is reported.
    /// </summary>
    private void HandleServerList()
    {
        CheckLocalServerValid();
        AutoSelectRecentServer();
        UpdateCurrentServerToSocket();   
        mRecord.Write();
        DispatchLoginMessage(true, null, HttpStatusCode.OK, true, null);
    }

    private void CheckLocalServerValid()
    {
        if (mServerList == null)
        {
            return;
        }

        List<string> names = mCurrentUserInfo.serverIdList;
        if (names != null)
        {
            // Walks backwards so RemoveAt cannot shift entries not yet checked. For example, [x,
            // gone, y] checks y, then removes gone, leaving [x, y].
            for (int i = names.Count - 1; i >= 0; i-- )
            {
                if (FindServerIndex(names[i]) == -1)
                {
                    names.RemoveAt(i);
                    continue;
                }
            }
        }
    }

    private void AutoSelectRecentServer()
    {
        List<string> names = mCurrentUserInfo.serverIdList;

        // With no recent servers left, mCurrentServerId keeps the value it had before, since a
        // successful login does not reset it.
        if (names != null && names.Count > 0)
        {
            mCurrentServerId = names[0];
        } 
    }

    private void UpdateCurrentServerToSocket()
    {
    }

    private int FindServerIndex(string name)
    {
        for (int i = 0, imax = mServerList.Count; i < imax; i++)
        {
            if (mServerList[i].Name == name)
            {
                return i;
            }
        }
        return -1;
    }


    /// <summary>
    /// Decodes the protobuf bytes as UTF-8 text, URL-escapes the result and posts it as the form
    /// field req to the configured login host and port over HTTP. The timeout is 30000, with no
    /// retry after a timeout.
    /// </summary>
    private void RequestProtobufWWW(RequestData request, Action<WWWResponse> onResponse)
    {
        string reqstr = "req=" + WWW.EscapeURL(Encoding.UTF8.GetString(request.toPBData()));
        byte[] returnData = Encoding.UTF8.GetBytes(reqstr);
        string url = string.Format("http://{0}:{1}/", Constant.g_httpLoginServerName, Constant.g_httpLoginServerPort);
        SimpleWWWComponent.SetTimeout(30000);
        SimpleWWWComponent.SetRetryCountOnTimeout(0);
        Game.simpleWWWComponent.Post(url, returnData, onResponse);
    }
}
