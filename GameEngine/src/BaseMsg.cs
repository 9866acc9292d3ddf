/*
 * Plain data holders for on-screen messages. BaseMsg carries text, title, kill, picture and style
 * attributes for one message. SetAttackInfo fills BaseMsg's kill fields from a
 * SpliteAttactInfoContent.
 */
using UnityEngine;


public class SpliteContent
{
	public Color fontColor;
	public int fontSize;
	public string content;
}

public class SpliteAttactInfoContent
{
	public string killer;
	public string killeder;
	public string[] assists;
	public string content;
}

public class BaseMsg
{
	
	public string id;
	//文本属性
	public int fontSize;
	public Color fontColor;
	public string content;
	public float liveTime;
	//持续时间
	
	//标题属性
	public string title;
	public int titleFontSize;
	public Color titleFontColor;
	
	//击杀者属性
	public string killer;
	public string killeder;
	public string[] assists;
	
	//分割图片属性
	public string spilitPic;

	public string preferb;

	//消息类型
	public int type;
	public int style;

    public int msgPicType; //1--ID系统图标  2--技能图标   3--装备图标　４--Event 事件（暂时未用，好像ｆｌａｓｈ客户端已经定死了这样Ｔ.Ｔ）

    public string sound;

    public string killedSound;
	
	/// <summary>
	/// Copies killer, killeder and content from the source. Assists are copied element by element
	/// into a new array, so later edits to the source array do not reach this message. When the
	/// source has null or empty assists, the existing assists array is kept as it was. A null
	/// argument leaves every field unchanged.
	/// </summary>
	public void SetAttackInfo(SpliteAttactInfoContent spliteInfo)
	{
		if(spliteInfo !=null)
		{
			this.killer = spliteInfo.killer;
			this.killeder = spliteInfo.killeder;
			this.content = spliteInfo.content;
						
			if(spliteInfo.assists!=null && spliteInfo.assists.Length>0)
			{
				this.assists = new string[spliteInfo.assists.Length];
				for (int i = 0; i < spliteInfo.assists.Length; i++) 
				{
					this.assists[i] = spliteInfo.assists[i];
				}
			}
		}
	}
}
