/*
 * An empty class with no fields or methods, so it holds no state.
 */
using UnityEngine;
using Protobuf;

public class ListenerComponent
{
}
