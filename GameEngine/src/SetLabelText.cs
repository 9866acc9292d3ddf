/*
 * On start, sets an attached UILabel's text to the localized TextName, if present.
 */
using UnityEngine;

public class SetLabelText : MonoBehaviour {

    public string TextName;

	void  Start() {

        UILabel textLabel = GetComponent<UILabel>();
       
        if (textLabel)
        {
            textLabel.text = Utility.LocalString(TextName);
        }
	}
	
}
