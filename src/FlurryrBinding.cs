using UnityEngine;

public class FlurryrBinding
{
	
}
