/*
 * Keeps an ordered list of distinct map IDs and a current index; Start adds two maps and selects
 * the first. The left and right buttons step the index back and forward, stopping at the ends
 * instead of wrapping.
 */
using UnityEngine;
using System.Collections.Generic;

public class MapSelection : MonoBehaviour {
  public UIButton leftButton;
  public UIButton rightButton;
  public UITexture mapTexture;

  private List<string> mapList = new List<string>(10);
  /// <summary>
  /// -1 means no map is selected, so CurMapID returns null until Start sets the index.
  /// </summary>
  private int mCurrentIndex = -1;

  public string CurMapID {
    get {
      if (mCurrentIndex != -1)
        return mapList[mCurrentIndex];
      return null;
    }
  }

  void Start() {
    this.AddMap("Tempest");
    this.AddMap("M13_PVP");

    this.mCurrentIndex = 0;
    this.Refresh();
  }

  private void OnEnable() {
    EventDelegate.Add(this.leftButton.onClick, Prev);
    EventDelegate.Add(this.rightButton.onClick, Next);
  }

  private void OnDisable() {
    EventDelegate.Remove(this.leftButton.onClick, Prev);
    EventDelegate.Remove(this.rightButton.onClick, Next);
  }

  private void Refresh() {
  }

  private void AddMap(string mapId) {
    // Null, empty and duplicate IDs are ignored, so adding the same ID twice keeps one entry.
    if (!string.IsNullOrEmpty(mapId) && !this.Contains(mapId)) {
      this.mapList.Add(mapId);
    }
  }

  private bool Contains(string mapId) {
    for (int i = 0, iend = this.mapList.Count; i < iend; i++) {
      if (this.mapList[i] == mapId)
        return true;
    }

    return false;
  }

  private bool HasNext() {
    return this.mCurrentIndex < this.mapList.Count - 1;
  }

  private bool HasPrev() {
    return this.mCurrentIndex > 0;
  }

  private void Next() {
    // Example: with two maps and index 1, next is 2, which is not below Count, so nothing changes.
    int next = this.mCurrentIndex + 1;
    if (next >= this.mapList.Count)
      return;

    this.mCurrentIndex++;
    this.Refresh();
  }

  private void Prev() {
    int prev = this.mCurrentIndex - 1;
    if (prev < 0)
      return;

    this.mCurrentIndex--;
    this.Refresh();
  }
}
