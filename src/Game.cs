/*
 * Holds the game type and state, and publishes the last awakened instance through Instance.
 */
using UnityEngine;

public enum E_GameType
{
	Story
}

public enum E_GameState
{
	Game,
	IngameMenu
}

public class Game : MonoBehaviour
{
	public static Game Instance;

	public E_GameType GameType;

	public E_GameState GameState;

	void Awake()
	{
		Instance = this;
	}
}
