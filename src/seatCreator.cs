/*
 * Builds tiered seat blocks when the scene loads and stores each seat in creation order, so
 * movePlayer can put the tagged Player on a seat by its index.
 */
using UnityEngine;

public delegate void OVRCallback();
public delegate void OVRCallback<T>(T arg1);
public delegate void OVRCallback<T, U>(T arg1, U arg2);
public delegate void OVRCallback<T, U, V>(T arg1, U arg2, V arg3);

public class seatCreator : MonoBehaviour
{
	public GameObject seat;
	public GameObject leg;

	public Transform[] position;

	public Vector3 seatDistance;
	public Vector2[] seatCount;

	private GameObject player;

	[HideInInspector]
	public GameObject[] seatArr;

	private int seatArrNum;

	// Use this for initialization
	void Awake (){
		player = GameObject.FindWithTag ("Player");

		// The six blocks together may hold at most 302 seats, or the store below throws.
		seatArr = new GameObject[302];

		// Exactly six entries of position and seatCount are read; x is seats per row and y is the
		// row count.
		for (int a = 0; a < 6; a ++) {
			for (int b = 0; b < seatCount[a].y; b ++) {
				// Row b rises by b times seatDistance.y and z; the leg sits under the row's last
				// seat, so with x = 3 it is offset by 2 * seatDistance.x.
				Instantiate(leg , new Vector3(position[a].transform.position.x - (seatCount[a].x - 1) * seatDistance.x  , position[a].transform.position.y + b * seatDistance.y  , position[a].transform.position.z + b * seatDistance.z) , Quaternion.identity);
				for (int i = 0; i < seatCount[a].x; i ++) {
					seatArr[seatArrNum] = (GameObject)Instantiate(seat, new Vector3(position[a].transform.position.x - i * seatDistance.x  , position[a].transform.position.y + b * seatDistance.y  , position[a].transform.position.z + b * seatDistance.z) , Quaternion.identity);
					seatArrNum += 1;
				}
			}
		}
	}

	public void movePlayer(int Num){
		player.SendMessage ("standReset");
		// Num counts block by block, then row by row, then seat by seat, and the player lands 1.2
		// units above that seat.
		player.transform.position = new Vector3 (seatArr [Num].transform.position.x, seatArr [Num].transform.position.y + 1.2f, seatArr [Num].transform.position.z);
	}
}
