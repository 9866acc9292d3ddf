/*
 * A Unity component whose Start builds two paths under the application data folder and reads the
 * current tick count, and whose CompressFile returns true.
 */
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
using System;

public class AssertDowndLoadManager : MonoBehaviour {
	
	private string path1;
	private string path2;
   
	// Use this for initialization
	void Start () {
		
		
		path1=Application.dataPath+"/test";
		
		path2=Application.dataPath+"/test.txt";

        string t1 = DateTime.Now.Ticks.ToString();
	
	}
	public bool CompressFile(string zipfile, string path, string DesPath)
    {
        return true;
    }
}
