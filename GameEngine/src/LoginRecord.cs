/*
 * Keeps a list of login users, most recent first, each holding up to three recent server ids, and
 * saves it to disk as JSON through LitJson. Insert and InsertUser move an existing id to the front
 * or add a new entry there, cutting the list to fifteen. ProcessServerList does the same for the
 * server ids inside one entry. Read replaces the in-memory list with the file contents, and Write
 * serializes the current list back to the file. AddUser and GetRecentUser match entries by
 * ServerSign against the current login server name instead of by id.
 */
using System.Collections.Generic;
using System.Reflection;
using System.IO;
using LitJson;
using com.galralor;

[Obfuscation (Exclude = true)]
public class UserInfo
{
    //用户ID
    public string id;
    //用户密码
    public string password;
    //用户类型：0，普通成功登陆用户；1，试玩用户
    public int type;
    //最近登陆过的服务器列表,按照先后顺序排列
    public List<string> serverIdList;
    //[HttpLogin]后台登陆返回的服务器列表的服务器名
    public string ServerSign;
}

[Obfuscation (Exclude = true)]
public class LoginRecord
{
    /// <summary>
    /// Cap on stored users; ProcessUserInfo cuts entries past this index after adding a new one at
    /// the front.
    /// </summary>
    private const int MAX_USER_COUNT = 15;
    /// <summary>
    /// Cap on each user's serverIdList, enforced by ProcessServerList.
    /// </summary>
    private const int MAX_RECENT_SERVER_COUNT = 3;

    //登陆过的用户列表，按照时间先后顺序排列
    private List<UserInfo> userInfoList;

    //插入一个用户
    public UserInfo InsertUser(string id, string password, int type)
    {        
        // A null or empty id returns null, which makes Insert skip the server update.
        if (string.IsNullOrEmpty(id))
            return null;

        // Creates the list lazily so ProcessUserInfo can search and insert without a prior Read.
        InitUserInfoList();

        //插入用户
        return ProcessUserInfo(id, password, type);
    }

    //插入服务器记录
    public void Insert(string id, string password, int type, string serverId)
    {
        //插入描述登陆过的用户
        UserInfo info = InsertUser(id, password, type);

        if (info == null)
            return;

        //插入登陆过的服务器
        ProcessServerList(info, serverId);
    }

    //读取登陆记录
    public void Read()
    {
        // Read and Write resolve the same file name, so a Write is read back here.
        string path = Utility.getDataFilePath("user.bin");
        if (File.Exists(path) == true)
        {
            string data = File.ReadAllText(path);
            // Replaces the whole list object, dropping anything inserted before Read; if the file
            // is absent the list is left as it was.
            userInfoList = JsonMapper.ToObject<List<UserInfo>>(data);
            com.galralor.GenexLogger.LogError("Now length is " + userInfoList.Count);
        } 
    }

    //保存登陆记录
    public void Write()
    {
        // The content is JSON text despite the .bin name; Read parses the same format.
        string jsonData = JsonMapper.ToJson(userInfoList);
        string path = Utility.getDataFilePath("user.bin");
        File.WriteAllText(path, jsonData);
    }

    //清除登陆记录
    public void ClearUser()
    {
        // Only the in-memory list is emptied; the file keeps its records until the next Write.
        if (userInfoList != null)
        {
            userInfoList.Clear();
        }
    }

    /// <summary>
    /// Adds an entry keyed by the current login server name rather than by id, so at most one entry
    /// per ServerSign is kept by this path.
    /// </summary>
    public void AddUser(string username, string password)
    {
        if (userInfoList == null && userInfoList == null)
        {
            userInfoList = new List<UserInfo>();
        }
        // An empty list loads saved records first, so the new entry is merged with what is on
        // disk.
        if (userInfoList.Count == 0)
        {
            Read();
        }
        GenexLogger.LogError(userInfoList.Count + "Get Length");
        UserInfo m_LocalUser = new UserInfo();
        m_LocalUser.id = username;
        m_LocalUser.password = password;
        m_LocalUser.type = 0;
        // The new entry starts with no server history, even if a replaced entry had some.
        m_LocalUser.serverIdList = null;
        m_LocalUser.ServerSign = Constant.g_httpLoginServerName;
        // Removes only the first entry whose ServerSign matches; e.g. [A(s1), B(s2)] with current
        // name s1 gives [B] before the append.
        for (int i = 0; i < userInfoList.Count; i++)
        {
            if (string.Compare(m_LocalUser.ServerSign, userInfoList[i].ServerSign) == 0)
            {
                userInfoList.RemoveAt(i);
                break;
            }
        }
        // Appended at the end, unlike ProcessUserInfo which inserts at index 0, and no
        // MAX_USER_COUNT trim is applied here.
        userInfoList.Add(m_LocalUser);
    }

    //是否为新登陆用户
    public bool IsNewUser(string id)
    {
        if (userInfoList == null)
        {
            return true;
        }

        // String == compares values, so ids match by content.
        for (int i = 0, length = userInfoList.Count; i < length; i++)
        {
            if (userInfoList[i].id == id)
            {
                return false;
            }
        }

        return true;
    }

    //是否存在上次登陆的用户
    public bool HasRecentUser()
    {
        if (userInfoList == null)
        {
            return false;
        }

        return userInfoList.Count > 0;
    }

    //获取最近登陆的用户
    public UserInfo GetRecentUser()
    {
        if (userInfoList != null)
        {
            for (int i = 0; i < userInfoList.Count; i++)
            {
                // Returns the first entry tied to the current login server name, not necessarily
                // index 0; null when none matches.
                if (userInfoList[i].ServerSign != null && userInfoList[i].ServerSign.Equals(Constant.g_httpLoginServerName))
                {
                    return userInfoList[i];
                }
            }
        }
        return null;
    }

    //获取指定用户
    public UserInfo GetUser(string id)
    {
        if (id != null && userInfoList != null)
        {
            for (int i = 0, length = userInfoList.Count; i < length; i++)
            {
                if (userInfoList[i].id == id)
                {
                    return userInfoList[i];
                }
            }
        }

        return null;
    }

    //插入服务器记录
    public void InsertServer(UserInfo info, string serverId)
    {
        // info must be non-null, since ProcessServerList reads its fields directly.
        ProcessServerList(info, serverId);
    }

    void InitUserInfoList()
    {
        if (userInfoList == null)
        {
            userInfoList = new List<UserInfo>();
        }
    }

    //获取用户所在列表的索引
    int GetUserIndex(string id)
    {
        // Needs userInfoList to exist; InsertUser creates it before calling ProcessUserInfo.
        for (int i = 0, length = userInfoList.Count; i < length; i++)
        {
            if (userInfoList[i].id == id)
            {
                return i;
            }
        }

        return -1;
    }

    //获取服务器所在用户的服务器列表的索引
    int GetServerIndex(UserInfo info, string serverId)
    {
        // Needs serverIdList to exist; ProcessServerList creates it before calling this.
        for (int i = 0, length = info.serverIdList.Count; i < length; i++)
        {
            if (info.serverIdList[i] == serverId)
            {
                return i;
            }
        }

        return -1;
    }

    UserInfo ProcessUserInfo(string id, string password, int type)
    {
        int index = GetUserIndex(id);
        UserInfo info = null;

        //如果列表中已存在记录
        if (index != -1)
        {
            info = userInfoList[index];

            // Index 0 is already the front, so nothing moves.
            if (index != 0)
            {
                //把用户移动在列表的最前面
                userInfoList.RemoveAt(index);
                // An existing entry keeps its stored password and type; the values passed in are
                // only used for new entries.
                userInfoList.Insert(0, info);
            }
        }
        else
        {
            //创建新的用户信息
            info = new UserInfo();
            info.id = id;
            info.type = type;
            info.password = password;

            //插入用户信息到表头
            userInfoList.Insert(0, info);

            //最多能保存十五个用户
            if (userInfoList.Count > MAX_USER_COUNT)
            {
                // E.g. 16 entries after the insert gives RemoveRange(15, 1), dropping the oldest
                // entry at the end.
                userInfoList.RemoveRange(MAX_USER_COUNT, userInfoList.Count - MAX_USER_COUNT);
            }
        }

        return info;
    }

    void ProcessServerList(UserInfo info, string serverId)
    {
        if (info.serverIdList == null)
        {
            info.serverIdList = new List<string>();
        }

        int index = GetServerIndex(info, serverId);

        //如果列表中已存在记录
        if (index != -1)
        {
            if (index != 0)
            {
                //把服务器移动的用户记录列表的最前面
                info.serverIdList.RemoveAt(index);
                // Moves the server to the front while keeping the others in order; e.g.
                // ["a","b","c"] with "c" becomes ["c","a","b"].
                info.serverIdList.Insert(0, serverId);
            }
        }
        else
        {
            info.serverIdList.Insert(0, serverId);

            //最多能保存3个服务器记录
            if (info.serverIdList.Count > MAX_RECENT_SERVER_COUNT)
            {
                // E.g. ["c","b","a"] plus "d" becomes ["d","c","b","a"], then RemoveRange(3, 1)
                // leaves ["d","c","b"].
                info.serverIdList.RemoveRange(MAX_RECENT_SERVER_COUNT, info.serverIdList.Count - MAX_RECENT_SERVER_COUNT);
            }
        }
    }
}
