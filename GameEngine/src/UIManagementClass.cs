using UnityEngine;
using com.galralor;

/// <summary>
/// UI GameObject配置类。
/// </summary>
public struct UIGameObjectConfig
{
	///<value> UIType : 持久型 , 生存周期和游戏周期等同步</value>	
	public const int TYPE_PERSISTENT = 1;	
	///<value> UIType : 临时型 , 等待生命周期的结束，这样可以逐步过渡4</value>	
	public const int TYPE_TEMPORARY = 2;
	///<value> constructor function </value>		
	public UIGameObjectConfig(string id , string resource , int type)
	{
		this.id = id;
		this.resource = resource;
		this.type = type;
	}
	///<value> UI GameObject id</value>		
	public string id {get; private set;}
	///<value> UI Resources's path </value>	
	public string resource {get; private set;}
	//类型， 详细见常量区
	///<value> UIType : 分为2种 永远存在(persistent) , 临时(temporary) </value>	
	public int type {get;private set;}
}

/// <summary>
/// UI数据类，该类数据暂存在内存类，用于临时。
/// </summary>
public class UIGameObjectData
{
	public UIGameObjectData()
	{
	}
	///<value> UIGameObject对象 </value>
	public GameObject obj { get; set; }
	///<value> UIGameObject对象配置 </value>
	public UIGameObjectConfig cfg { get; set; }
}
