/*
 * Spawns one of five coin prefabs at x -100 and a random height of 5 to 50, on the same schedule
 * as the other spawners. Here a grows by time scaled by game speed, and each time it passes b, a
 * coin is made and b moves ahead by 15 to 35.
 */
using System;
using UnityEngine;

using Random = UnityEngine.Random;

public class CoinOlusturma : MonoBehaviour
{
	public GameObject CoinPrefab0;
	
	public GameObject CoinPrefab1;
	
	public GameObject CoinPrefab2;
	
	public GameObject CoinPrefab3;
	
	public GameObject CoinPrefab4;
	
	public float a;
    public float b;

	// Use this for initialization
	void Start ()
	{
		b = 0;
		a = 0;
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(a>b)
		{
			CreateObstacle();
			b += UnityEngine.Random.Range(15f,35f);
		}
		
		a += Time.deltaTime *GameController.Instance.gameSpeed;
	}
	
	void CreateObstacle()
	{
		
		
	   Vector3 position = new Vector3(-100,UnityEngine.Random.Range(5f,50f),25);

				
				float rand = Random.value;

		
		// Random.value is split into five bands of about a fifth each, CoinPrefab0 through
		// CoinPrefab4 in order. For example, 0.5 picks CoinPrefab2.
		if(rand >= 0 && rand <= 0.2f)
                {
                    Instantiate(CoinPrefab0, position, Quaternion.identity);


                }

                else if (rand >= 0.21f && rand <= 0.4f)
                {
                    Instantiate(CoinPrefab1, position, Quaternion.identity);
                }

                else if (rand >= 0.41f && rand <= 0.6f)
                {
                    Instantiate(CoinPrefab2, position, Quaternion.identity);
                }
                else if (rand >= 0.61f && rand <= 0.8f)
                {
                    Instantiate(CoinPrefab3, position, Quaternion.identity);
                }
				else if (rand >= 0.81f && rand <= 1f)
                {
                    Instantiate(CoinPrefab4, position, Quaternion.identity);
                }
	}
}
