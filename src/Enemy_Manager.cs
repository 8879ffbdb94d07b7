/*
 * Spawns copies of the _New__Enemy prefab ahead of a given position, at most once per three-second
 * window that both spawn methods share.
 */
using UnityEngine;

public class Enemy_Manager : MonoBehaviour {

	public GameObject _New__Enemy;

	float Spawn_Time , Spawn_Delay = 3f;
	void Start () {
		Spawn_Time = Time.time;
		Time.timeScale = 1;
	}
	void Update () {
	
	}

	public void New_Enemy (Vector3 enim_position)
	{
		print ("new enemy should come");

		// Random.Range with integer arguments excludes the maximum, so the x shift is 0 to 19.
		int offset = Random.Range (0, 20);
		if(Time.time > Spawn_Time + Spawn_Delay)
		{
		Instantiate(_New__Enemy , new Vector3(enim_position.x + offset , enim_position.y , enim_position.z + 150) , Quaternion.identity);
		
			// Resetting the shared timestamp also blocks the other spawn method until the delay
			// passes again.
			Spawn_Time = Time.time;
		}
	}
	public void Send_New_Enemy (Vector3 enim_position)
	{
		print ("new enemy should come");
		
		int offset = Random.Range (0, 20);
		if(Time.time > Spawn_Time + Spawn_Delay)
		{
			Instantiate(_New__Enemy , new Vector3(enim_position.x + offset , enim_position.y , enim_position.z + 200) , Quaternion.identity);
			
			Spawn_Time = Time.time;
		}
	}
}
