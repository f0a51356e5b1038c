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

	// Both clips are started in the same frame, so the retreat clip replaces the attack clip at
	// once.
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
		animation.Play(AgacGeriCekilme.name);//cekilme animasyonu
	}
}
