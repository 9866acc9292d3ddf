/*
 * Builds a fixed test tree of string nodes in Awake and draws it as labelled UI items under this
 * object. PositionTree runs two recursive passes: FirstWalk sets each node's area to its leaf
 * count, then SecondWalk draws a node at its position and places its children one LevelSeparation
 * lower, through LayoutOdd or LayoutEven depending on the child count. Each child's position is
 * set before its own SecondWalk call, and SecondWalk needs the areas from FirstWalk, so the passes
 * must run in this order.
 */
using UnityEngine;

public class EquipmentController : MonoBehaviour {
    /// <summary>
    /// UNIT_WIDTH is the width of one area unit, SiblingSeparation is added between units, and
    /// LevelSeparation is the drop from a parent to its children.
    /// </summary>
    public const float UNIT_WIDTH = 50;
    public const float UNIT_HEIGHT = 50;
    public const float LevelSeparation = 60.0f;
    public const float SiblingSeparation = 0.0f;

    private TreeNode<string> root;

    #region UnityCallback

    void Awake() {
        BuildEquipmentHierarchy();
	}

    #endregion

    private void BuildEquipmentHierarchy() {
        root = new TreeNode<string>("Root");
        TreeNode<string> nodeA = new TreeNode<string>("A");
        TreeNode<string> nodeB = new TreeNode<string>("B");
        TreeNode<string> nodeC = new TreeNode<string>("C");
        root.AddSubNode(nodeA);
        root.AddSubNode(nodeB);
        root.AddSubNode(nodeC);

        nodeA.AddSubNode("D");
        nodeA.AddSubNode("E");

        nodeB.AddSubNode("F");
        nodeB.AddSubNode("G");

        nodeC.AddSubNode("H");
        nodeC.AddSubNode("I");

        PositionTree();
    }

    private void PositionTree() {
        FirstWalk(root, true);
        SecondWalk(root);
    }

    /// <summary>
    /// Leaves get area 1 and a parent gets the sum of its children's areas, so in this tree A, B
    /// and C get 2 and the root gets 6; Max keeps a node with an empty child list at 1.
    /// </summary>
    private void FirstWalk(TreeNode<string> node, bool isRoot) {
        if (node.subNodes == null) {
            node.area = 1;
            return;
        }

        int totalCellArea = 0;
        for (int i = 0, iend = node.subNodes.Count; i < iend; i++) {
            FirstWalk(node.subNodes[i], false);
            totalCellArea += node.subNodes[i].area;
        }

        node.area = Mathf.Max(1, totalCellArea);
    }

    private void SecondWalk(TreeNode<string> node) {
        OnDraw(node);
        if (node.subNodes == null)
            return;

        if (node.subNodes.Count % 2 != 0) {
            LayoutOdd(node);
        }
        else {
            LayoutEven(node);
        }
    }

    private void OnDraw(TreeNode<string> node) {
        GameObject cellObj = Resources.Load("Prefabs/UI/Test/TreeItem") as GameObject;
        GameObject go = Utility.AddChild(gameObject, cellObj, node.pos.x, node.pos.y, node.pos.z);
        go.name = node.data;

        UILabel label = go.GetComponentInChildren<UILabel>();
        label.text = node.data;
    }

    private void LayoutOdd(TreeNode<string> node) {
        // Count >> 1 is the middle index for an odd count: 3 children give 1, and that child is
        // placed straight under the parent.
        int headIndex = node.subNodes.Count >> 1;

        // 孩子节点的宽度(area是逻辑面积,乘以UNIT_WIDTH才是真正的面积)
        float childWidth = node.area * UNIT_WIDTH + (node.area - 1) * SiblingSeparation;

        // 每一间隔的宽度
        float unit = childWidth / (node.subNodes.Count);

        // Root example: area 6 gives a width of 6 * 50 = 300 and a unit of 100, so B sits at x 0
        // and A and C at -150 and 150, because each side child is also shifted by UNIT_WIDTH.
        Vector3 pos = node.pos;

        // 头结点要将表格高度加上,
        node.subNodes[headIndex].pos = new Vector3(pos.x, pos.y - LevelSeparation, pos.z);
        SecondWalk(node.subNodes[headIndex]);

        // 左孩子节点遍历
        int k = 1;
        for (int i = headIndex - 1; i >= 0; i--) {
            node.subNodes[i].pos = new Vector3(pos.x - k * unit - UNIT_WIDTH, pos.y - LevelSeparation, pos.z);
            SecondWalk(node.subNodes[i]);

            k++;
        }

        // 右孩子节点遍历
        k = 1;
        for (int i = headIndex + 1; i < node.subNodes.Count; i++) {
            node.subNodes[i].pos = new Vector3(pos.x + k * unit + UNIT_WIDTH, pos.y - LevelSeparation, pos.z);
            SecondWalk(node.subNodes[i]);

            k++;
        }
    }

    private void LayoutEven(TreeNode<string> node) {
        // For an even count headIndex is the first right-hand child, so no child sits directly
        // under the parent: A, with two children and area 2, gets a unit of 50, putting D at -200
        // and E at -100 around A's -150.
        int headIndex = node.subNodes.Count >> 1;

        // 孩子节点的宽度(area是逻辑面积,乘以UNIT_WIDTH才是真正的面积)
        int logicAreaOfchildren = GetPhysicsArea(node.area);
        float childWidth = logicAreaOfchildren * UNIT_WIDTH + (logicAreaOfchildren - 1) * SiblingSeparation;

        // 每一间隔的宽度
        float unit = childWidth / (node.subNodes.Count);

        Vector3 pos = node.pos;

        // 左孩子节点遍历
        int k = 1;
        for (int i = headIndex - 1; i >= 0; i--) {
            node.subNodes[i].pos = new Vector3(pos.x - k * unit, pos.y - LevelSeparation, pos.z);
            SecondWalk(node.subNodes[i]);

            k++;
        }

        // 右孩子节点遍历
        k = 1;
        for (int i = headIndex; i < node.subNodes.Count; i++) {
            node.subNodes[i].pos = new Vector3(pos.x + k * unit , pos.y - LevelSeparation, pos.z);
            SecondWalk(node.subNodes[i]);

            k++;
        }
    }

    private int GetPhysicsArea(int area) {
        return area;
    }
}
