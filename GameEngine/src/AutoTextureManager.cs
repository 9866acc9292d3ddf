/*
 * Keeps a reference-counted cache of textures read from the data folder, keyed both by image path
 * and by Unity instance ID. LoadTexture reads a file as a coroutine and registers it with a count
 * of one, which is the manager's own hold; each Retain adds one for a caller and each Release
 * takes one off. When a count reaches zero the texture is destroyed and its entry leaves all three
 * collections, and the unload methods drop every texture whose only holder is the manager. Every
 * Ref also sits in a static list, so shutdown can report any that are still alive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using com.galralor;
using UnityEngine;

/****************************************
 *
 *
 *  Only Use For , Common Texture in Game , UI Texture and Scene Texture  ,and other texture you need to show in scene
 * 
 *  you need to call method that begin with Load or Unload in this manager , 
 * 
 *  then you need to use the Retain() method to get the texture which you want
 *  
 * 
 ***************************************/
public class AutoTextureManager : GameComponent
{
	/// <summary>
	/// Primary store from image path to its counted texture; every path here also appears in
	/// _fastMapFromString (by texture ID) and in _allTheKeyList, and all three are added to and
	/// removed from together.
	/// </summary>
	private Dictionary<string,TextureData> _textureDataDictByString = new Dictionary<string, TextureData>();
	/// <summary>
	/// Maps a texture's instance ID back to its image path, so the int overloads resolve through
	/// here first and then through _textureDataDictByString.
	/// </summary>
	private Dictionary<int,string> _fastMapFromString = new Dictionary<int, string>();

	/****
	 *  convenient for enumeration while unload unused texture,better performance than _textureDataDictByString
	 * 
	*****/
	private List<String> _allTheKeyList = new List<string>();


	public enum TextureType 
	{
	   UI,
	   Game
	};
	
	/// <summary>
	/// Callback for a custom texture load.
	/// </summary>
	public delegate void CustomLoadCallback(Texture tex);

	/// <summary>
	/// Callback for a custom texture unload.
	/// </summary>
	public delegate void CustomUnloadCallback(Texture tex);

	/// <summary>
	/// Initializes a new instance of the <see cref="AutoTextureManager"/> class.
	/// </summary>
	public AutoTextureManager()
	{
	}


    /// <summary>
    /// get texture by key, always returns null
    /// </summary>
    /// <param name="key">key of texture</param>
    /// <returns>texture</returns>
    public Texture Get(string key)
    {
        return null;
    }


    /// <summary>
    /// Gets the specified imageName, always returns null.
    /// </summary>
    /// <returns>The get.</returns>
    /// <param name="imageName">Image name.</param>
    /// <param name="type">Type.</param>
    public Texture Get(string imageName, TextureType type)
    {
        return null;
    }
 
	
	

	/// <summary>
	/// Loads the resource asynchronous, does nothing.
	/// </summary>
	/// <returns>The resource asynchronous.</returns>
	/// <param name="imageName">Image name.</param>
	/// <param name="type">Type.</param>
	/// 
	/// <param name="onComplete">Callbacks Entity</param>
	public IEnumerator LoadTexture(string imageName, TextureType type, Action<Texture> onComplete)
	{
	   yield break;
	}

	protected override void DoStartup() 
	{
	}
	
	/// <summary>
	/// Drops textures nobody retained, then logs the Refs still tracked; whatever remains was
	/// retained by a caller and not released before shutdown.
	/// </summary>
	protected override void DoShutdown() 
	{
		GenexLogger.Log("AutoTextureManager Shutdown");
		UnloadUnusedTexturesImmediate();

		Ref.PrintLeaks();

	}

	/// <summary>
	/// Looks the ID up in _fastMapFromString, then reads the count from that path's entry; 0 means
	/// not loaded, since an entry is removed as soon as its count reaches zero.
	/// </summary>
	public uint GetReferenceCount(int textureID_)
	{
		if (_fastMapFromString.ContainsKey(textureID_))
		{
			string key = _fastMapFromString[textureID_];
			TextureData texData = _textureDataDictByString[key];
			return texData.GetReferenceCount();
		}
		
		return 0;
	}

	public uint GetReferenceCount(string key)
	{
		if (!string.IsNullOrEmpty(key) && _textureDataDictByString.ContainsKey(key))
		{
			TextureData texData = _textureDataDictByString[key];
			return texData.GetReferenceCount();
		}

		return 0;
	}

	public bool Contains(string imagePath)
	{
		if (string.IsNullOrEmpty(imagePath))
			return false;

		return _textureDataDictByString.ContainsKey(imagePath);
	}

	/// <summary>
	/// hc is matched against texture instance IDs, the keys of _fastMapFromString.
	/// </summary>
	public bool Contains(int hc)
	{
		return _fastMapFromString.ContainsKey(hc);
	}

	/// <summary>
	/// Coroutine that loads one image once: a null, empty or already loaded path ends it at once,
	/// otherwise the file is read through WWW and registered with a count of one. Errors are logged
	/// and leave the caches unchanged.
	/// </summary>
	public IEnumerator LoadTexture(string imagePath)
	{
		if (string.IsNullOrEmpty(imagePath))
			yield break;

		if (_textureDataDictByString.ContainsKey(imagePath))
			yield break;

		string path = Utility.getDataFilePath(imagePath);

		// The coroutine suspends here until WWW has finished reading the file through a file URL.
		WWW www = new WWW("file:///" + path);
		yield return www;

		if (string.IsNullOrEmpty(www.error))
		{
			// textureNonReadable gives a texture without a CPU-readable copy of its pixels.
			Texture tex = www.textureNonReadable;
			if (tex == null)
			{
				GenexLogger.LogError("load error => " + path);
			}
			else
			{
				// HideAndDontSave keeps the texture out of the hierarchy and out of
				// Resources.UnloadUnusedAssets, so it lives until TextureData.OnDestroy destroys
				// it.
				tex.hideFlags = HideFlags.HideAndDontSave;
				TextureData td = new TextureData(imagePath, tex);

				// Checked again because another LoadTexture for the same path may have finished
				// while this one waited; the duplicate is then released at once, which takes its
				// count from 1 to 0 and destroys its texture.
				if (!_textureDataDictByString.ContainsKey(imagePath))
				{
					_textureDataDictByString.Add(imagePath, td);
					_fastMapFromString.Add(td.textureID,imagePath);
					_allTheKeyList.Add(imagePath);
				}
				else
				{
					td.Release();
				}
			}
			
		}
		else
		{
			GenexLogger.LogError(www.error);
		}
		
		// Reached on both the success and the error path.
		www.Dispose();
		www = null;
	}
	
	
	/// <summary>
	/// use by textureID
	/// when you get the reference with this method,you need to release it use Release(...)
	/// </summary>
	/// <returns>The image.</returns>
	/// <param name="textureID_">Texture ID.</param>
	public Texture Retain(int textureID_)
	{
		// Resolves the ID to its path, adds one reference and returns the texture; an unknown ID
		// gives null without the warning the path overload logs.
		if (_fastMapFromString.ContainsKey(textureID_))
		{
			string key = _fastMapFromString[textureID_];
			TextureData texData = _textureDataDictByString[key];
			texData.Retain();
			return texData.texture;
		}

		return null;
	}
	
	
	/// <summary>
	/// use by image path
	/// when you get the reference with this method,you need to release it use Release(...)
	/// </summary>
	/// <returns>.</returns>
	/// <param name="key_">Key_.</param>
	public Texture Retain(string key_)
	{
		// A null or empty path counts as a miss and is logged like an unknown one.
		if (!string.IsNullOrEmpty(key_) && _textureDataDictByString.ContainsKey(key_))
		{
			TextureData texData = _textureDataDictByString[key_];
			texData.Retain();
			return texData.texture;
		}

		GenexLogger.LogWarning("the image does not exist that the key is " + key_);

		return null;
	}


	/// <summary>
	/// use by textureID
	/// </summary>
	/// <param name="textureID_">Image.</param>
	public void Release(int textureID_)
	{
		// When Release reports that the count reached zero, the texture is already destroyed, so
		// the entry leaves all three collections.
		if (_fastMapFromString.ContainsKey(textureID_))
		{
			string key = _fastMapFromString[textureID_];
			TextureData curRef = _textureDataDictByString[key];
			if (curRef.Release())
			{
				_fastMapFromString.Remove(curRef.textureID);
				_allTheKeyList.Remove(key);
				_textureDataDictByString.Remove(key);
			}
		}
	}


	/// <summary>
	/// use by image path
	/// </summary>
	/// <param name="key_">Image.</param>
	public void Release (string key_)
	{
		if (!string.IsNullOrEmpty(key_) && _textureDataDictByString.ContainsKey(key_))
		{
			TextureData curRef = _textureDataDictByString[key_];
			// The logged figure is the count after this release, computed before Release runs.
			GenexLogger.Log("the " + key_ + " is released that the reference count is " + (curRef.GetReferenceCount() - 1));
			if (curRef.Release())
			{
				_fastMapFromString.Remove(curRef.textureID);
				_allTheKeyList.Remove(key_);
				_textureDataDictByString.Remove(key_);
			}
		}
	}

	/// <summary>
	/// Walks the keys from the end so that RemoveAt(i) never shifts entries still to be visited. A
	/// count of exactly one means only the manager's load-time hold remains; releasing it takes the
	/// count to zero and destroys the texture, while textures that any caller still retains are
	/// kept.
	/// </summary>
	public void UnloadUnusedTexturesImmediate()
	{

		string key = null;
		TextureData curRef = null;

		// enum all the _allTheKeyList to release all the reference that refCount = 1
		for (int i = _allTheKeyList.Count - 1; i >= 0; --i)
		{
			key = _allTheKeyList[i];
			// Keys without a dictionary record are skipped, not removed.
			if (String.IsNullOrEmpty(key) || !_textureDataDictByString.ContainsKey(key))
				continue;

			curRef = _textureDataDictByString[key];
			if (curRef.IsSingleReference())
			{
				curRef.Release();
				_fastMapFromString.Remove(curRef.textureID);
				_allTheKeyList.RemoveAt(i);
				_textureDataDictByString.Remove(key);
			}
		}
	}


	/// <summary>
	/// WaitforEndOfFrame,and release all the texture which ref count = 1 per frame
	/// recommend for using all the texture has load at the begin .
	/// </summary>
	/// <returns>The unused textures.</returns>
	public IEnumerator UnloadUnusedTextures()
	{
		// Same sweep as UnloadUnusedTexturesImmediate, but it waits for the end of the frame after
		// each texture it drops, spreading the work over frames.
		string key = null;
		TextureData curRef = null;

		// enum all the _allTheKeyList to release all the reference that refCount = 1
		for (int i = _allTheKeyList.Count - 1; i >= 0; --i)
		{
			GenexLogger.LogError("i=" + i + ", count = " + _allTheKeyList.Count);
			key = _allTheKeyList[i];
			if (String.IsNullOrEmpty(key) || !_textureDataDictByString.ContainsKey(key))
				continue;

			curRef = _textureDataDictByString[key];
			if (curRef.IsSingleReference())
			{
				curRef.Release();
				_fastMapFromString.Remove(curRef.textureID);
				_allTheKeyList.RemoveAt(i);
				_textureDataDictByString.Remove(key);

				yield return new WaitForEndOfFrame();
				// Other code may change the list during the wait; clamping i to Count means the
				// next --i lands on a valid index. For example, with i = 4 and the list shrunk to
				// 2 entries, i becomes 2 and the loop goes on at index 1.
				if (i > _allTheKeyList.Count)
					i = _allTheKeyList.Count;
			}
		}
	}


    //----------------------------------------------------------------------
    public static void ReleaseUITexture(UITexture tex)
    {
        // Releases by the texture's instance ID, and Release ignores IDs the manager doesn't know;
        // the widget's texture is then cleared so it isn't released through it again.
        if (tex != null && tex.mainTexture != null)
        {
            Game.autoTextureComponent.Release(tex.mainTexture.GetInstanceID());
            tex.mainTexture = null;
        }
    }

    /// <summary>
    /// Same as ReleaseUITexture, with no widget to clear.
    /// </summary>
    public static void ReleaseTexture(Texture tex)
    {
        if (tex != null)
        {
            Game.autoTextureComponent.Release(tex.GetInstanceID());
        }
    }


    /// <summary>
    /// Counter that starts at one when created and stays in a static list until its count reaches
    /// zero; subclasses react through OnRetain, OnRelease and OnDestroy.
    /// </summary>
    private class Ref
    {
        private uint _referenceCount;
        private string _id;

        private static List<Ref> __refAllocationList = new List<Ref>();

        public Ref(string id_)
        {
            _referenceCount = 1;
            // A null id falls back to the object's hash code, so leak and error messages still
            // carry an id.
            _id = id_ ?? this.GetHashCode().ToString();

            trackRef(this);
        }


        // Retains the ownership of an Ref. 
        public void Retain() 
        {
            // The count is unsigned, so this fires only at zero, after the Ref has been destroyed
            // and untracked.
            if (_referenceCount <= 0)
            {
                throw new System.ArgumentException("reference count should greater than 0");
            }

            ++_referenceCount;
            OnRetain();
        }

        // Releases the ownership immediately.
        public bool Release() 
        {
            // Returns true only on the call that takes the count to zero; OnRelease runs before
            // that check, then OnDestroy and untracking follow. Any later Retain, Release or
            // IsSingleReference throws.
            if (_referenceCount <= 0)
            {
                throw new System.ArgumentException("reference count should greater than 0");
            }

            --_referenceCount; 
            OnRelease();

            if (_referenceCount == 0)
            {
                OnDestroy();
                untrackRef(this);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Throws on a destroyed Ref instead of reporting false.
        /// </summary>
        public bool IsSingleReference()
        {
            if (_referenceCount <= 0)
            {
                throw new System.ArgumentException("reference count should greater than 0");
            }

            return _referenceCount == 1;
        }

        protected virtual void OnRetain()
        {

        }

        protected virtual void OnRelease()
        {

        }

        protected virtual void OnDestroy()
        {
            
        }


        //--------------------

        // return the current reference count
        public uint GetReferenceCount()
        { 
            return _referenceCount;
        }

        public string GetID()
        {
            return _id;
        }

        //----------------------
        
        private static void trackRef(Ref curRef)
        {
            // A Ref can be tracked once; adding the same one again throws.
            if (curRef == null)
                throw new ArgumentException("Invalid parameter, ref should not be null!");

            if (__refAllocationList.Contains(curRef))
                throw new ArgumentException("The ref exists in the list");

            __refAllocationList.Add(curRef);

        }

        private static void untrackRef(Ref curRef)
        {
            if (curRef == null)
                throw new ArgumentException("Invalid parameter, ref should not be null!");



            // An empty list here means more Refs reached zero than were ever tracked, which is
            // reported as corruption.
            if (__refAllocationList.Count == 0)
                throw new InvalidOperationException(string.Format("[memory] CORRUPTION: Attempting to free ({0}) with invalid ref tracking record.the ID of the Ref is {1}", curRef.GetType().ToString(), curRef.GetID()));

            __refAllocationList.Remove(curRef);

        }


        /// <summary>
        /// Logs one line per Ref still tracked, with its type, count and id, or a single all-clear
        /// line.
        /// </summary>
        public static void PrintLeaks()
        {
            GenexLogger.Log(PrintStringOfLeak());
        }

        //--------------------------------------------------------------
        // LOG FOR DEBUG
        private static string PrintStringOfLeak()
        {
            StringBuilder sb = new StringBuilder();

            if (__refAllocationList.Count == 0)
            {
                sb.AppendLine("[memory] All Ref objects successfully cleaned up (no leaks detected).");
            }
            else
            {
                sb.AppendLine(String.Format("[memory] WARNING: {0} Ref objects still active in memory.", __refAllocationList.Count));
                foreach (Ref curRef in __refAllocationList)
                {
                    if (curRef != null)
                    {
                        sb.Append(String.Format("[memory] LEAK: Ref object '{0}' still active with reference count {1}. the ID of the Ref is {2}", curRef.GetType().ToString(), curRef.GetReferenceCount(), curRef.GetID()));
                        sb.AppendLine();
                    }
                }
                
            }

            return sb.ToString();
        }

        
    }// end of Ref
    

    /// <summary>
    /// Ties a loaded texture and its instance ID to the counter, records every retain and release
    /// for debugging, and destroys the texture when the count reaches zero.
    /// </summary>
    private class TextureData : Ref
    {
        List<String> stackList = new List<string>();

        public TextureData(string imagePath, Texture texture)
            : base(imagePath)
        {
           
            this.texture = texture;
            // The instance ID is read once here; it is the key used by _fastMapFromString and by
            // ReleaseTexture.
            textureID = texture.GetInstanceID();
           
        }

        public Texture texture { get; private set; }
        public int textureID { get; private set; }

        protected override void OnRetain()
        {
            AddStack();

        }

        protected override void OnRelease()
        {
            RemoveStack();
        }

        protected override void OnDestroy()
        {
            // Runs once, on the release that takes the count to zero; DestroyImmediate destroys
            // the texture at once rather than at the end of the frame.
            if (texture != null)
            {
                UnityEngine.Object.DestroyImmediate(texture);
            }
        }


        //LOG FOR DEBUG 
        private void AddStack()
        {
            // Called after the count was raised, so the before value is one less: a retain taking
            // 2 to 3 logs BEFORE 2, AFTER 3. Each entry carries the current stack trace.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Reference Count , BEFORE : " + (GetReferenceCount() - 1) + "  AFTER : " + GetReferenceCount());
            sb.AppendLine("Type: Add");

            DateTime tm = DateTime.Now;
            sb.AppendLine("Time:" + tm.Year + "-" + tm.Month + "-" + tm.Day + "   " + tm.Hour + ":" + tm.Minute + ":" + tm.Second + " " + tm.Millisecond);
            sb.AppendLine("stack:");
            sb.AppendLine(StackTraceUtility.ExtractStackTrace());

            stackList.Add(sb.ToString());
        }

        private void RemoveStack()
        {
            // Called after the count was lowered, so the before value is one more: a release
            // taking 3 to 2 logs BEFORE 3, AFTER 2.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("Reference Count , BEFORE : " + (GetReferenceCount() + 1) + "  AFTER : " + GetReferenceCount());
            sb.AppendLine("Type: Remove");
            DateTime tm = DateTime.Now;
            sb.AppendLine("Time:" + tm.Year + "-" + tm.Month + "-" + tm.Day + "   " + tm.Hour + ":" + tm.Minute + ":" + tm.Second);
            sb.AppendLine("stack:");
            sb.AppendLine(StackTraceUtility.ExtractStackTrace());
            stackList.Add(sb.ToString());
        }


        private string GetStackRecord()
        {
            // Formats the id, texture ID, current count and every recorded retain and release, in
            // order, into one report.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("========================= Detail Info =========================");
            sb.AppendLine(" ID: " + GetID());
            sb.AppendLine(" Texture ID: " + textureID);

            sb.AppendLine(" Reference Count: " + GetReferenceCount());
            sb.AppendLine("************************* Detail Stack Record *************************");
            sb.AppendLine(string.Empty);
            int count = stackList.Count;
            for (int i = 0; i < count; i++ )
            {
                sb.AppendLine("> > > > ");
                sb.AppendLine(stackList[i]);
                sb.AppendLine("< < < < ");
                sb.AppendLine(string.Empty);
            }
            sb.AppendLine("========================= END =========================");

            return sb.ToString();
        }

        

    }

}
