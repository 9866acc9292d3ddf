/// <summary>
/// Role descriptor whose uid, asset and icon properties just wrap private fields; Camp defaults to
/// CAMPA.
/// </summary>
public class RoleData {
	string m_uid;
	string m_asset;
	string m_icon;
	
	public RoleData()
	{
		
	}
	
	public string Camp = "CAMPA";//阵营颜色不一样(CAMPA(蓝方)、CAMPB（红方）、CAMPC(紫色)、CAMPD(金色))

	public string uid {
		set{ m_uid = value;}
		get{ return m_uid;}
	}


	public string asset {
		set{ m_asset = value;}
		get{ return m_asset;}
	}

	public string icon {
		set{m_icon = value;}
		get{return m_icon;}
	}
}
