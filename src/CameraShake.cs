using UnityEngine;

/// <summary>
/// On the Gameplay camera. DoShake jitters the camera around where it stands for shakeTime
/// seconds, then puts it back exactly there.
/// </summary>
public class CameraShake : MonoBehaviour {
	
	public static CameraShake Instance;
	
	public float shakeTime = 0.5f;
	public float shakeAmount = 0.5f;
	
	private float kalanzaman = 0;
	private Vector3 ilkpozisyon;
	
	void Awake () {
		Instance = this;
	}
	
	// Update is called once per frame
	void Update () {
		if(kalanzaman > 0){
			kalanzaman -= Time.deltaTime;
			if(kalanzaman > 0){
				transform.position = ilkpozisyon + Random.insideUnitSphere * shakeAmount;
			}else{
				transform.position = ilkpozisyon;
			}
		}
	}
	
	public void DoShake(){
		// A shake during a shake only restarts the timer, so the rest position is kept.
		if(kalanzaman <= 0){
			ilkpozisyon = transform.position;
		}
		kalanzaman = shakeTime;
	}
}
