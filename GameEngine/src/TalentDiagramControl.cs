/*
 * Draws a talent's star diagram. Nodes up to the reached level are marked reached, the highest
 * reached node is checked, and the bridges between reached nodes are lit. Nodes get a click
 * callback only when a config is set. A click moves the check mark to the pressed node and reports
 * the config and the node's level through onControlClick.
 */
using UnityEngine;
using System;

public class TalentDiagramControl : MonoBehaviour
{
    /// <summary>
    /// Starts at -1 so that the first UpdateView(null, 0) is not skipped as unchanged.
    /// </summary>
    private int mCurrentReachedLevel = -1;
    /// <summary>
    /// The level of the checked node, or 0 before any redraw.
    /// </summary>
    public int CurrentLevel { 
        get {
            if (mLastSelectedNode == null) {
                return 0;
            }
            return mLastSelectedNode.Level;
        }
    }
    
    public UISprite[] bridges;    
    public TalentDiagramNode[] nodes;
    private TalentDiagramNode mLastSelectedNode;

    private TalentConfig mTalentConfig;
    public Action<TalentConfig, int> onControlClick;

    public void UpdateView(TalentConfig config, int level) {
        // Skips redrawing when the same config object and level are passed again.
        if (ReferenceEquals (this.mTalentConfig, config) && mCurrentReachedLevel == level) {
            return ;
        }

        this.mTalentConfig = config;
        this.mCurrentReachedLevel = level;
        UpdateStatus ();
    }

    private void UpdateStatus () {
        UpdateBridgeStatus ();
        UpdateNodeStatus ();
    }

    private void UpdateBridgeStatus () {
        // Level L lights L-1 bridges, capped at the bridge count: level 3 lights bridges 0 and 1,
        // while level 0 or 1 lights none.
        int numbOfBridges = ((mCurrentReachedLevel > 0) ? Mathf.Min (bridges.Length, (mCurrentReachedLevel - 1)) : 0);
        for (int i = 0; i < numbOfBridges; ++i) {
            bridges [i].spriteName = "StarReachBridge";    
        }

        for (int i = numbOfBridges, imax = bridges.Length; i < imax; ++i) {
            bridges [i].spriteName = "StarUnreachBridge";
        }
    }
    
    private void UpdateNodeStatus () {
        this.mLastSelectedNode = null;
        bool isAnyonReached = (mCurrentReachedLevel > 0);
        // With 5 nodes and level 3, nodes 0 to 2 are reached and node 2 is checked; a level above
        // the node count is capped.
        int currentNodeIdx = Mathf.Min (nodes.Length, mCurrentReachedLevel);
        int numbOfUnreached = (isAnyonReached) ? currentNodeIdx : 0;
        // Without a config the nodes get no callback, so clicking them does nothing.
        Action<int> notifyFunc = (mTalentConfig == null) ? null : new Action<int>(this.OnNodeClicked);
        for (int i = 0; i < numbOfUnreached; ++i) {
            nodes [i].InitView (i + 1, notifyFunc);
            if (isAnyonReached && i == currentNodeIdx - 1) {                
                nodes [i].SetStatus (TalentDiagramNode.CHECKED | TalentDiagramNode.REACHED);
                this.mLastSelectedNode = nodes [i];
            } else {
                nodes [i].SetStatus (TalentDiagramNode.UNCHECKED | TalentDiagramNode.REACHED);
            }            
        }

        for (int i = numbOfUnreached, imax = nodes.Length; i < imax; ++i) {
            nodes [i].InitView (i + 1, notifyFunc);
            nodes [i].SetStatus (TalentDiagramNode.UNCHECKED | TalentDiagramNode.UNREACHED);
        }

        // When nothing is reached, the first node is checked while still unreached, so its
        // highlight is gray.
        if (mLastSelectedNode == null) {
            nodes [0].SetStatus (TalentDiagramNode.CHECKED | TalentDiagramNode.UNREACHED);
            this.mLastSelectedNode = nodes [0];
        }
    }

    private void OnNodeClicked (int level) {
        if (onControlClick != null) {
            // TalentDiagramNode.current identifies the pressed node. The check mark moves only for
            // a different node, but onControlClick fires even for a repeat click.
            if (!ReferenceEquals(this.mLastSelectedNode, TalentDiagramNode.current)) {
                if (this.mLastSelectedNode != null) {
                    this.mLastSelectedNode.SetChecked(false);
                    this.mLastSelectedNode = null;
                }
                this.mLastSelectedNode = TalentDiagramNode.current;
                if (this.mLastSelectedNode != null) {
                    this.mLastSelectedNode.SetChecked(true);
                }
            }
            onControlClick (mTalentConfig, level);
        }
    }
}
