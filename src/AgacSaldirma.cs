using UnityEngine;
public class AgacSaldirma : MonoBehaviour
{
	// Use this for initialization
	public AnimationClip AgacSaldiri;
	public AnimationClip AgacGeriCekilme;
	
	private bool Agac_carpti;
	
		void Start()
	{
	}
	
	// Update is called once per frame
	void Update()
	{
	}
	
	/// <summary>
	/// Only the object named "Bird" sets off the attack and retreat and raises the shared hit flag.
	/// </summary>
	void OnTriggerEnter(Collider other)
{

	if(other.name == "Bird")
	{
	Saldirma();
	
	if(PlayerPrefs.GetString ("SOUND_CHECK")=="ACIK")
    {
        audio.Play();//ses
    }else{
	
	}

	// The retreat clip is queued, so it follows once the attack clip has played.
	GeriCekilme();
	Agac_carpti=true;
	
	GameController.Instance.agac_carpti_controller=Agac_carpti;
	
    }
    
}
 
/// <summary>
/// The shared flag is cleared only when the Bird leaves, so it stays true for the whole overlap.
/// </summary>
void OnTriggerExit(Collider other)
{
	if(other.name=="Bird")
	{
       Agac_carpti=false;
       GameController.Instance.agac_carpti_controller=Agac_carpti;
	}
}

	public void Saldirma()
	{
		animation.wrapMode=WrapMode.Default;
		animation.Play(AgacSaldiri.name); //atma animasyonu
	}
	
		public void GeriCekilme()
	{
		animation.wrapMode=WrapMode.Default;
		animation.PlayQueued(AgacGeriCekilme.name);//cekilme animasyonu
	}
}
