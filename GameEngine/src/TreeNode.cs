/*
 * A generic N-ary tree node holding data, a layout area, a position and a child list. subNodes
 * stays null until the first child is added, which the tree layout uses to recognise leaves.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Represents a node in N-ary tree.
/// </summary>
public class TreeNode<T> {

    public TreeNode(T data) {
        this.data = data;
    }

    public T data { get; private set; }

    // 节点的宽度(以多少节点为单位)
    public int area { get; set; }

    // 节点位置
    public Vector3 pos { get; set; }

    public List<TreeNode<T>> subNodes { get; private set; }

    /// <summary>
    /// Wraps data in a new node, appends it and returns it, so its own children can be added.
    /// </summary>
    public TreeNode<T> AddSubNode(T data) {
        TreeNode<T> node = new TreeNode<T>(data);

        if (subNodes == null)
            subNodes = new List<TreeNode<T>>();

        subNodes.Add(node);

        return node;
    }

    public void AddSubNode(TreeNode<T> node) {
        if (subNodes == null)
            subNodes = new List<TreeNode<T>>();

        subNodes.Add(node);
    }
}
