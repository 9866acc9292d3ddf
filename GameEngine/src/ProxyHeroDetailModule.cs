/*
 * Holds the hero detail panel path; its static Open and Close have empty bodies.
 */
using UnityEngine;
using System;

public class ProxyHeroDetailModule : MonoBehaviour
{
    private const string NAME = "Prefabs/UI/Main/User/HeroDetailPanelContainer";

	public static void Open(string heroName, Action onUpdateStatus)
    {
    }

    public static void Close()
    {
    }
}
