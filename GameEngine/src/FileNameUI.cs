/*
 * Lets the user enter a file name, then hands it back through the static value field and calls the
 * method named by DoThing on goal; callers set goal and DoThing before opening the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using com.galralor;

public class FileNameUI : UIModule
{
	public UIInput nameInput;
	public UIButton confirmButton;
	public UIButton closeButton;
	
	public static MonoBehaviour goal;
	
	public static string DoThing;
	
	public static string value;
	
	private UIPanel panel = null;
	
	// Use this for initialization
	void Start ()
	{
		panel = this.GetComponent<UIPanel>();
		if(panel)
		{
			panel.depth = 9;
		}
	}
	
	void OnEnable()
	{
		EventDelegate.Add(confirmButton.onClick, OnConfirmButtonClicked);
		EventDelegate.Add(closeButton.onClick, Close);
	}
	
	void OnDisable()
	{
		EventDelegate.Remove(confirmButton.onClick, OnConfirmButtonClicked);
		EventDelegate.Remove(closeButton.onClick, Close);
	}
	
	void OnConfirmButtonClicked()
	{
		// An empty name shows a prompt and leaves the panel open.
		if(string.IsNullOrEmpty(nameInput.value))
		{
			ProxyConfirmDialog.Open( "请输入文件名称!",null,null,"100000","100001");
			return;
		}
		
		// value is stored before the Invoke so the called method can read FileNameUI.value.
		FileNameUI.value = nameInput.value;
		if(!string.IsNullOrEmpty(DoThing))
		goal.Invoke( DoThing, 0f );
	}
	
	void Close()
	{
		ProxyFIleNameModule.Close();
	}
}
