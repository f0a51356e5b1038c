using UnityEngine;

public class ClothesController : MonoBehaviour {

	private int CL_equiped_superman;
	private int CL_equiped_shoe;
	private int CL_equiped_hat;  //ковбойская шляпа или просто кепка
	private int CL_equiped_eyeglasses; // дополнительные аксессуары очки

	public GameObject shoe_l; //черные ботинки
	public GameObject shoe_r;
	public GameObject redshoe_l; // красные ботинки
	public GameObject redshoe_r;
	public GameObject hair;
	public GameObject cowboyhat;
	public GameObject hat;
	public GameObject rozet;

	public Transform mybird;
	public Transform mybirdhair; // отдельно сам спрайт 3д модели (реснички) 
	public Texture mybirdcolor; // сама текстура меняет  из одной текстуры моей птицы, сделано для того, чтоб поменять цветом этот спрайт 

	
	void Start () {

		// PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install starts with nothing
		// equipped and the default texture.
		CL_equiped_superman = PlayerPrefs.GetInt("CL_equiped_superman");
		CL_equiped_shoe = PlayerPrefs.GetInt("CL_equiped_shoe");
		CL_equiped_hat = PlayerPrefs.GetInt("CL_equiped_hat");
		CL_equiped_eyeglasses = PlayerPrefs.GetInt("CL_equiped_eyeglasses");

		// The texture is swapped once here; later changes to the saved value take effect only on
		// the next Start.
		if (CL_equiped_superman == 1)
		{

			mybird.renderer.material.mainTexture = mybirdcolor;
			mybirdhair.renderer.material.mainTexture = mybirdcolor;
			}



		}

	void Update () {

		if (CL_equiped_superman == 0)
		{
	    }



		// Codes: shoe 1 is red, 2 is black; hat 1 is the cap, 2 the cowboy hat. Any other value,
		// including 0, leaves them untouched.
		if (CL_equiped_shoe == 1)
		{
			redshoe_l.active = true;
			redshoe_r.active = true;
		}
		else if (CL_equiped_shoe == 2)
		{
			shoe_l.active = true;
			shoe_r.active = true;
		}


		// Hair is only switched off, never back on, so a hat and hair are never shown together
		// once a hat is chosen.
		if (CL_equiped_hat == 1)
		{
			hair.active = false; // оффает модель волос
			hat.active=true;
		}
		else if (CL_equiped_hat == 2)
		{
			hair.active = false; // оффает модель волос
			cowboyhat.active=true;
		}



		if (CL_equiped_eyeglasses == 1)
		{
			rozet.active=true;
		}



	}



}
