/*
 * Publishes its instance, adds amount times factor to experience, and records whether movement is
 * stopped.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
	public static Player Instance;

	public float experience;

	public bool stopped;

	void Awake()
	{
		Instance = this;
	}

	public void AddExperience(int amount, float factor)
	{
		experience += amount * factor;
	}

	public void StopMove(bool stop)
	{
		stopped = stop;
	}
}
