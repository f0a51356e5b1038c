/*
 * Moves the bird's rigidbody each frame from the direction flags and KusForce that Joystick writes
 * on GameController. It applies an impulse of KusForce / 15 times timeScale and the stored
 * controlspeed, which is 1.75 when unset, so force 11 gives about 1.28 per frame. While falling
 * the bird also gets a constant upward glide force, and a change of direction first calls doStop.
 */
using UnityEngine;

public class KusKontrol : MonoBehaviour
{
	public float downforce;
	public float upforce;
	public float suzulmeterskuvvet; 
	public float kanatFrekans;
	public float agaccarpmakuvveti;
	
	private bool agac_carpma_hareket_kontrol=false;
	public AudioClip ishalsesi;
	
	public Transform IshalPrefab;
	
	private Vector3 f;

	private float controlspeed;
	// Use this for initialization
	void Start ()
	{
		rigidbody.interpolation = RigidbodyInterpolation.Interpolate;
		controlspeed = PlayerPrefs.GetFloat("controlspeed",1.75f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		upforce = GameController.Instance.KusForce;	
		
		
		
		agac_carpma_hareket_kontrol=GameController.Instance.agac_carpti_controller;
		
		if(rigidbody.velocity.y < 0)
        {
			rigidbody.AddForce(0, suzulmeterskuvvet * Time.timeScale, 0);
        }
		
		if (GameController.Instance.KusYukari)
		{
			if(rigidbody.velocity.y < 0)
			{
				doStop();
			}
			rigidbody.AddForce(0, (upforce / 15) * Time.timeScale * controlspeed, 0, ForceMode.Impulse);
		}
		if (GameController.Instance.KusAsagi)
		{
			if(rigidbody.velocity.y > 0)
			{
				doStop();
			}
			rigidbody.AddForce(0, -(upforce / 15) * Time.timeScale * controlspeed, 0, ForceMode.Impulse);			
		}	
		// One prefab instance and one sound are produced on every frame that the flag stays set.
		if(GameController.Instance.ishal_control_with_yem){		
		Vector3 pos = transform.position-new Vector3(2,3,0);
		Instantiate(IshalPrefab, pos, Quaternion.identity);
		audio.PlayOneShot(ishalsesi);
        }
		if(agac_carpma_hareket_kontrol)
        {
			rigidbody.AddForce(0, agaccarpmakuvveti * Time.timeScale, 0, ForceMode.Impulse);
		}
		else
		{
			rigidbody.AddForce(0, 0, 0, ForceMode.Impulse);
		}	
	}
	
	/// <summary>
	/// An impulse of minus a tenth of mass times velocity removes a tenth of the current velocity,
	/// and the acceleration cancels gravity for this step.
	/// </summary>
	void doStop()
	{
		f = -(rigidbody.mass * rigidbody.velocity / 10);
        rigidbody.AddForce(f, ForceMode.Impulse);
		rigidbody.AddForce(-Physics.gravity, ForceMode.Acceleration);
	}
}
