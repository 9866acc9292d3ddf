/*
 * Hides its GameObject once more than liveTime milliseconds pass after the last reset;
 * resetDisppearTime restarts the count and shows it.
 */
using UnityEngine;
using com.galralor;

public class tipObjectComponent : MonoBehaviour {

    public float currTime = 0;
    public float liveTime = 1000;



	// Update is called once per frame
	void Update () {
        if (currTime*1000 > liveTime) {
            this.gameObject.SetActive(false);
        }
        currTime += Time.deltaTime;
	}

    public void resetDisppearTime() {
        currTime = 0;
        this.gameObject.SetActive(true);
    }
}
