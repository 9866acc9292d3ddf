/*
 * Loads the key-to-message table for the current language and answers lookups by key. Setting
 * language reads the JSON file from the documents config folder if one exists, otherwise from
 * Resources, strips a version header when there is one, and parses it. The switch happens only if
 * parsing gives a table, and onLocalize fires after it. DoStartup selects the default language,
 * and DoShutdown clears the table.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using LitJson;
using System.Text;

public class LanguageComponent : GameComponent
{
    static public bool testMode = false;

    public const string LOC_Chinese = "zh_CN";
    public const string LOC_English = "en_US";

    /// <summary>
    /// Localize delegate.
    /// </summary>
    public delegate void Localize();

    private Dictionary<string, PushMsgBasicData> mLocStringDict;
    private string mCurrentLanguage;

    /// <summary>
    /// 当切换到新语言时的消息回调
    /// </summary>
    public Localize onLocalize;


    protected override void DoStartup() 
    {
        mLocStringDict = null;
        // testMode is static, so startup resets it for every instance.
        testMode = false;
        // Goes through the setter, which loads the table immediately.
        language = Utility.GetDefaultLanguage(false);
    }
	
	protected override void DoShutdown() 
    {
        ClearCurrentLanguage();
    }

    public string language
    {
        get
        {
            return mCurrentLanguage;
        }
        set
        {
            SetCurrentLanguage(value);
        }
    }


    /// <summary>
    /// 语言包是否存在
    /// </summary>
    /// <param name="language_"></param>
    /// <returns></returns>
    public static bool LanguageExists(string language_)
    {
        // Checks the same two places SetCurrentLanguage loads from, the documents folder first.
        String language = "config/i18n_{0}.config";
        String path = Utility.getDataFilePath(String.Format(language, language_));
        if (File.Exists(path))
        {
            return true;
        }
        TextAsset asset = Resources.Load(String.Format("Locals/i18n_{0}", language_), typeof(TextAsset)) as TextAsset;
        return asset != null;
    }

    /// <summary>
    /// 根据定义的唯一Key获取当前语言包里对应的描述字符
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public PushMsgBasicData Get(string key)
    {
        if (!Exists(key))
        {
            return null;
        }

        return mLocStringDict[key];
    }

    /// <summary>
    /// 检查是否存在某个语言包中是否存在对应的描述
    /// </summary>
    /// <param name="key"></param>
    /// <returns></returns>
    public bool Exists(string key)
    {
        if (String.IsNullOrEmpty(key))
        {
            return false;
        }

        if (String.IsNullOrEmpty(mCurrentLanguage))
        {
            return false;
        }

        if (mLocStringDict == null)
        {
            return false;
        }

        return mLocStringDict.ContainsKey(key);
    }



    private void SetCurrentLanguage(string language)
    {
        // Setting the current language again does nothing; a null or empty value clears the table.
        if (mCurrentLanguage != language)
        {
            if (!String.IsNullOrEmpty(language))
            {
                byte[] buffer = null;
                //如果文档目录中存在外链的语言文件，则首选外链语言文件
                buffer = LoadDocumentFile(language);
                if (buffer == null)
                {
                    buffer = LoadResourceFile(language);
                }

                Dictionary<string, PushMsgBasicData> dict = null;
                // If neither file exists or parsing gives null, the previous language and table
                // stay in place and onLocalize isn't called.
                if (buffer != null)
                {
                    dict = LoadJson(buffer);
                    if (dict != null)
                    {
                        ClearCurrentLanguage();
                        mLocStringDict = dict;
                        mCurrentLanguage = language;
                        if (onLocalize != null)
                        {
                            onLocalize();
                        }
                    }
                }

            }
            else
            {
                ClearCurrentLanguage();
            }
        }
    }

    private void ClearCurrentLanguage()
    {
        // Does nothing when no language is set, so the table is only dropped together with its
        // language.
        if (!String.IsNullOrEmpty(mCurrentLanguage))
        {
            if (mLocStringDict != null)
            {
                mLocStringDict.Clear();
                mLocStringDict = null;
            }

            mCurrentLanguage = null;
        }
    }

    /// <summary>
    /// 优先加载外链的语言包(创建.config文件放在documents目录下)
    /// </summary>
    /// <param name="language"></param>
    /// <returns></returns>
    private byte[] LoadDocumentFile(string language)
    {
        string documentPath = Utility.getDataFilePath(String.Format("config/i18n_{0}.config", language));
        if (File.Exists(documentPath))
        {
            return File.ReadAllBytes(documentPath);
        }

        return null;
    }

    /// <summary>
    /// 外链不存在时, 加载包下的语言文件
    /// </summary>
    /// <param name="language"></param>
    /// <returns></returns>
    private byte[] LoadResourceFile(string language)
    {
        TextAsset textAsset = Resources.Load(String.Format("Locals/i18n_{0}", language), typeof(TextAsset)) as TextAsset; ;

        if (textAsset == null)
        {
            return null;
        }

        return textAsset.bytes;
    }

    private Dictionary<string, PushMsgBasicData> LoadJson(byte[] buffer)
    {
        // The bytes are decoded as UTF-8 before the header is stripped.
        String text = RemoveVersonHeader(Encoding.UTF8.GetString(buffer));

        Dictionary<string, PushMsgBasicData> dict = JsonMapper.ToObject<Dictionary<string, PushMsgBasicData>>(text);
        return dict;
    }

    private static string RemoveVersonHeader(string jsonText)
    { 
        // Only text containing resVersion is changed.
        if(!jsonText.Contains("resVersion"))
        {
            return jsonText;
        }

        int pos1 = -1;
        int pos2 = -1;
        pos1 = jsonText.IndexOf("\"");
        pos2 = jsonText.IndexOf(",");
        pos2 = jsonText.IndexOf(",",pos2+1);

        // Removes everything from the first double quote through the second comma, which is the
        // object's first two members: {"resVersion":2,"x":1,"k":"v"} becomes {"k":"v"}.
        return jsonText.Remove(pos1, pos2 - pos1 + 1);
    }
}
