/*
 * On scene start, logs two messages and loads the scene whose build index is one past the current
 * one.
 */
using UnityEngine;

public class ClearAndLoadNextLevel : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
        Debug.Log("start uclear and load");

        Debug.Log("load next level");
        Application.LoadLevel(Application.loadedLevel + 1);

	}
	
	void FixedUpdate () 
	{
	
	}
}
