using System.Reflection;

///<summary>
/// BufferResouce
///<summary>

[Obfuscation(Exclude=true)]
public class BufferResouce:BaseResource {
	//BuffScript
	public string runtimeScript;
	//BuffScript client
	public string clientScript;
	//BuffScript server
	public string serverScript;
	//BuffAssetBundle
	public string asset;
	//basic
	public string basic;
	//buff icon
	public string icon;
	//Buff类型
	public string type;
	//originalKey
	public int srcKey;

	
	/// <summary>
	/// The parameterless constructor allows instances to be created without arguments.
	/// </summary>
	public BufferResouce () {}
}
