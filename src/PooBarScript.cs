/*
 * Runs a food-driven counter, arttir, from 0 to 11 that gates spawning of BokPrefab and is drawn
 * as a bottom-left HUD icon. Food triggers raise the counter, and presses lower it: by touch under
 * the Control_TYPE setting, or by the space key. Three modes shape a press: the normal mode spawns
 * every time; kabiz, entered at 11, succeeds only on a random roll; ishal, entered on every third
 * "denemeyem" hit, drains the counter to zero through a timed coroutine. Update copies the counter
 * into GameController.Instance.Can_Shit each frame, and OnGUI picks the icon from the mode and the
 * counter.
 */
using UnityEngine;
using System.Collections;

public class PooBarScript : MonoBehaviour
{

	/// <summary>
	/// Copied into GUI.depth at the start of each OnGUI call and then put back to 1, so a value
	/// written by other code lasts only for the next OnGUI call.
	/// </summary>
	public static int guiDepth = 1;
	/// <summary>
	/// Drawn when the counter is 0 in the normal mode.
	/// </summary>
	public Texture empty;
	/// <summary>
	/// normal1 to normal9 match counter values 1 to 9; normal10 is drawn for 10 and also for 11.
	/// </summary>
	public Texture normal1;
	public Texture normal2;
	public Texture normal3;
	public Texture normal4;
	public Texture normal5;
	public Texture normal6;
	public Texture normal7;
	public Texture normal8;
	public Texture normal9;
	public Texture normal10;
	/// <summary>
	/// kabiz10 is drawn at a counter of 11 and kabiz9 to kabiz4 at 9 to 4; there is no icon for 10
	/// or for values under 4, and OnGUI leaves the kabiz mode at those values.
	/// </summary>
	public Texture kabiz10;
	public Texture kabiz9;
	public Texture kabiz8;
	public Texture kabiz7;
	public Texture kabiz6;
	public Texture kabiz5;
	public Texture kabiz4;
	/// <summary>
	/// ishal1 to ishal9 match counter values 1 to 9, and ishal10 covers 10 and above.
	/// </summary>
	public Texture ishal1;
	public Texture ishal2;
	public Texture ishal3;
	public Texture ishal4;
	public Texture ishal5;
	public Texture ishal6;
	public Texture ishal7;
	public Texture ishal8;
	public Texture ishal9;
	public Texture ishal10;

	/// <summary>
	/// Counts "FoodPrefab" hits from a start value of 1, so the first step of arttir comes one hit
	/// earlier than the later ones.
	/// </summary>
	private int count;
	/// <summary>
	/// Counts "denemeyem" hits; multiples of 3 switch on ishal and multiples of 4 clear kabiz.
	/// </summary>
	private int ishalcount;

	/// <summary>
	/// Static counter kept between 0 and 11 by the code shown: Start sets 3, food raises it only
	/// while it is 10 or less, and every decrement stops at 0.
	/// </summary>
	public static int arttir;
	/// <summary>
	/// Set in Update once arttir reaches 11; cleared by a fourth "denemeyem" hit or by OnGUI when
	/// the counter leaves 11 and 4 to 9.
	/// </summary>
	private bool kabiz;
	public static bool ishal;

	/// <summary>
	/// Cached once in Start; the JOY_R touch zone is measured against this value, so a later change
	/// in screen width is not seen.
	/// </summary>
	private int width;
	/// <summary>
	/// Number of food hits per counter step, from 12 down to 7, taken from the POOBARORANI setting
	/// in every Update.
	/// </summary>
	int gerekliYemSayisi;
	public GameObject BokPrefab;
	/// <summary>
	/// A random draw made in each frame; k keeps the band it fell in, and k == 2 is the roll that
	/// lets a press through in the kabiz mode.
	/// </summary>
	float k1;
	int k;

	/// <summary>
	/// Resets the per-instance counters and the shared static state; arttir and ishal are static,
	/// so this overwrites whatever another instance left behind.
	/// </summary>
	void Start()
	{
		count = 1;
		ishalcount = 0;
		arttir = 3;
		ishal = false;
		width = Screen.width;
		
	}

	void Update()
	{
		// Random.value falls in [0, 1]: (0, 0.25) gives k = 4, (0.25, 0.5) gives 9 and (0.5, 1)
		// gives 2. The exact values 0, 0.25, 0.5 and 1 leave k as it was, so a kabiz press passes
		// in about half the frames.
		k1 = Random.value;
		
		if(k1 > 0 && k1<0.25)
		{	
			k = 4;
		}
		else if(k1 > 0.25 && k1 < 0.5)
		{
			k = 9;
		}
		else if(k1 > 0.5 && k1 < 1)
		{	
			k = 2;
		}
		// Published at the top of the frame, so touches later in this frame compare against this
		// copy even after arttir has been lowered by an earlier touch.
		GameController.Instance.Can_Shit = arttir;

		// Setting 0 to 5 maps to 12 down to 7 hits; any other value, or a missing key (GetInt
		// returns 0), gives 12.
		if(PlayerPrefs.GetInt("POOBARORANI")==0)
		{
			gerekliYemSayisi =12;
		}
		else if(PlayerPrefs.GetInt("POOBARORANI")==1)
		{
			gerekliYemSayisi =11;
		}
		else if(PlayerPrefs.GetInt("POOBARORANI")==2)
		{
			gerekliYemSayisi =10;
		}
		else if(PlayerPrefs.GetInt("POOBARORANI")==3)
		{
			gerekliYemSayisi =9;
		}
		else if(PlayerPrefs.GetInt("POOBARORANI")==4)
		{
			gerekliYemSayisi =8;
		}
		else if(PlayerPrefs.GetInt("POOBARORANI")==5)
		{
			gerekliYemSayisi= 7;
		}
		else
		{
			gerekliYemSayisi =12;//default
		}

		// Input is read only while the player is alive, the game is in play and it is not paused;
		// the kabiz check at the end of Update runs regardless.
		if (!GameController.Instance.playerDead && GameController.Instance.OnGameState && !GameController.Instance.gamepaused)
		{ 

			//TOUCH
			for (int i = 0; i < Input.touchCount; ++i)
			{

				// Each touch is handled on its own, so several touches that begin in the same
				// frame can each spend a step.
				Vector2 currTouch = Input.GetTouch(i).position;

				// With JOY_R, only touches in the left third of the cached width count; for width
				// 1080 that is x < 360.
				if (PlayerPrefs.GetString("Control_TYPE") == "JOY_R")
				{
					if (currTouch.x < width / 3)
					{
						// Only the frame a touch begins counts, and only while the published
						// counter is above zero.
						if (Input.GetTouch(i).phase == TouchPhase.Began && GameController.Instance.Can_Shit > 0)
						{


							// Normal mode: the prefab spawns first and the counter then drops by
							// one, stopping at 0. The chain checks >= 10 first, so 11 drops
							// straight to 9; that happens only in the one frame between a food hit
							// that reaches 11 and the kabiz flag being set.
							if (!ishal && !kabiz)
							{

								Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
								Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								if (arttir >= 10)
								{
									arttir = 9;
								}
								else if (arttir >= 9)
								{
									arttir = 8;
								}
								else if (arttir >= 8)
								{
									arttir = 7;
								}
								else if (arttir >= 7)
								{
									arttir = 6;
								}
								else if (arttir >= 6)
								{
									arttir = 5;
								}
								else if (arttir >= 5)
								{
									arttir = 4;
								}
								else if (arttir >= 4)
								{
									arttir = 3;
								}
								else if (arttir >= 3)
								{
									arttir = 2;
								}
								else if (arttir >= 2)
								{
									arttir = 1;
								}
								else if (arttir >= 1)
								{
									arttir = 0;
								}
								else
								{
									arttir = 0;
								}
							}
							// kabiz mode: each band lowers the counter by one, but only when this
							// frame's roll left k at 2.
							if (!ishal && kabiz)
							{
								if (arttir >= 10)
								{
									if (k == 2)
									{
										// Clearing k means one roll is used once, so a second
										// touch in the same frame cannot pass.
										k = 0;
										arttir = 9;
										
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else if (arttir >= 9)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 8;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else if (arttir >= 8)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 7;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
									
								}
								else if (arttir >= 7)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 6;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else if (arttir >= 6)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 5;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else if (arttir >= 5)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 4;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else if (arttir >= 4)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 3;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else if (arttir >= 3)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 2;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else if (arttir >= 2)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 1;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else if (arttir >= 1)
								{
									if (k == 2)
									{
										k = 0;
										arttir = 0;
										Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
										Instantiate(BokPrefab, KakaPos, Quaternion.identity);
									}
								}
								else
								{
									arttir = 0;
								}
							}

							// ishal_control_with_yem stays set while a countdown runs, so a
							// press in the rapid state starts one only when none is running.
							if (ishal && !GameController.Instance.ishal_control_with_yem)
							{
								GameController.Instance.ishal_control_with_yem = true;
								// The coroutine is chosen by the counter's current value; 11 also
								// takes the ten-step WaitForIshal10, whose first step sets 9.
								if (arttir >= 10)
								{
									StartCoroutine(WaitForIshal10());
								}

								else if (arttir == 9)
								{
									StartCoroutine(WaitForIshal9());
								}

								else if (arttir == 8)
								{
									StartCoroutine(WaitForIshal8());
								}

								else if (arttir == 7)
								{
									StartCoroutine(WaitForIshal7());
								}

								else if (arttir == 6)
								{
									StartCoroutine(WaitForIshal6());
								}

								else if (arttir == 5)
								{
									StartCoroutine(WaitForIshal5());
								}

								else if (arttir == 4)
								{
									StartCoroutine(WaitForIshal4());
								}

								else if (arttir == 3)
								{
									StartCoroutine(WaitForIshal3());
								}

								else if (arttir == 2)
								{
									StartCoroutine(WaitForIshal2());
								}

								else if (arttir == 1)
								{
									StartCoroutine(WaitForIshal1());
								}

								else
								{
									// With nothing to drain, the ishal mode ends at once and the
									// guard flag is released so later presses are not blocked.
									ishal = false;
									arttir = 0;
									GameController.Instance.ishal_control_with_yem = false;
								}

							}


						}

					}
				}

				// With JOY_L, a touch anywhere on the screen counts; the rules that follow are the
				// same as in the JOY_R block.
				if (PlayerPrefs.GetString("Control_TYPE") == "JOY_L")
				{


					if (Input.GetTouch(i).phase == TouchPhase.Began && GameController.Instance.Can_Shit > 0)
					{


						if (!ishal && !kabiz)
						{
							Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
							Instantiate(BokPrefab, KakaPos, Quaternion.identity);
							if (arttir >= 10)
							{
								arttir = 9;
							}
							else if (arttir >= 9)
							{
								arttir = 8;
							}
							else if (arttir >= 8)
							{
								arttir = 7;
							}
							else if (arttir >= 7)
							{
								arttir = 6;
							}
							else if (arttir >= 6)
							{
								arttir = 5;
							}
							else if (arttir >= 5)
							{
								arttir = 4;
							}
							else if (arttir >= 4)
							{
								arttir = 3;
							}
							else if (arttir >= 3)
							{
								arttir = 2;
							}
							else if (arttir >= 2)
							{
								arttir = 1;
							}
							else if (arttir >= 1)
							{
								arttir = 0;
							}
							else
							{
								arttir = 0;
							}
						}
						// Same roll-gated decrement as the JOY_R kabiz branch, with the same
						// one-pass-per-roll reset of k.
						if (!ishal && kabiz)
						{
							if (arttir >= 10)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 9;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 9)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 8;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 8)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 7;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 7)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 6;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 6)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 5;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 5)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 4;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 4)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 3;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 3)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 2;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 2)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 1;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else if (arttir >= 1)
							{
								if (k == 2)
								{
									k = 0;
									arttir = 0;
									Vector3 KakaPos = transform.position - new Vector3(2, 3, 0);
									Instantiate(BokPrefab, KakaPos, Quaternion.identity);
								}
							}
							else
							{
								arttir = 0;
							}
						}

						// The flag acts as a guard: the press that starts a countdown sets it, and
						// later presses do nothing until the coroutine clears it.
						if (ishal && !GameController.Instance.ishal_control_with_yem)
						{
							GameController.Instance.ishal_control_with_yem = true;
							if (arttir >= 10)
							{
								StartCoroutine(WaitForIshal10());
							}

							else if (arttir == 9)
							{
								StartCoroutine(WaitForIshal9());
							}

							else if (arttir == 8)
							{
								StartCoroutine(WaitForIshal8());
							}

							else if (arttir == 7)
							{
								StartCoroutine(WaitForIshal7());
							}

							else if (arttir == 6)
							{
								StartCoroutine(WaitForIshal6());
							}

							else if (arttir == 5)
							{
								StartCoroutine(WaitForIshal5());
							}

							else if (arttir == 4)
							{
								StartCoroutine(WaitForIshal4());
							}

							else if (arttir == 3)
							{
								StartCoroutine(WaitForIshal3());
							}

							else if (arttir == 2)
							{
								StartCoroutine(WaitForIshal2());
							}

							else if (arttir == 1)
							{
								StartCoroutine(WaitForIshal1());
							}

							else
							{
								// Unlike the keyboard path, this zero case keeps ishalcount as it
								// is.
								ishal = false;
								arttir = 0;
								GameController.Instance.ishal_control_with_yem = false;
							}

						}


					}
				}

			}

			//END OF TOUCH

			//KEYBOARD
			if (Input.GetKeyDown("space") && !ishal)
			{
				// The space key lowers the counter without spawning the prefab and without
				// checking Can_Shit; at 0 it stays 0.
				if (!ishal && !kabiz)
				{
					if (arttir >= 10)
					{
						arttir = 9;
					}
					else if (arttir >= 9)
					{
						arttir = 8;
					}
					else if (arttir >= 8)
					{
						arttir = 7;
					}
					else if (arttir >= 7)
					{
						arttir = 6;
					}
					else if (arttir >= 6)
					{
						arttir = 5;
					}
					else if (arttir >= 5)
					{
						arttir = 4;
					}
					else if (arttir >= 4)
					{
						arttir = 3;
					}
					else if (arttir >= 3)
					{
						arttir = 2;
					}
					else if (arttir >= 2)
					{
						arttir = 1;
					}
					else if (arttir >= 1)
					{
						arttir = 0;
					}
					else
					{
						arttir = 0;
					}
				}
				// In the kabiz mode the keyboard skips the k roll, so every space press lowers the
				// counter, with 11 dropping to 9 as in the chain above.
				if (!ishal && kabiz)
				{
					if (arttir >= 10)
					{
						arttir = 9;
					}
					else if (arttir >= 9)
					{
						arttir = 8;
					}
					else if (arttir >= 8)
					{
						arttir = 7;
					}
					else if (arttir >= 7)
					{
						arttir = 6;
					}
					else if (arttir >= 6)
					{
						arttir = 5;
					}
					else if (arttir >= 5)
					{
						arttir = 4;
					}
					else if (arttir >= 4)
					{
						arttir = 3;
					}
					else if (arttir >= 3)
					{
						arttir = 2;
					}
					else if (arttir >= 2)
					{
						arttir = 1;
					}
					else if (arttir >= 1)
					{
						arttir = 0;
					}
					else
					{
						
						arttir = 0;
					}
				}

			}
			// The same coroutine choice as the touch paths, guarded by the same shared flag.
			if (Input.GetKeyDown("space") && ishal && !GameController.Instance.ishal_control_with_yem)
			{
				GameController.Instance.ishal_control_with_yem = true;
				if (arttir >= 10)
				{
					StartCoroutine(WaitForIshal10());
				}

				else if (arttir == 9)
				{
					StartCoroutine(WaitForIshal9());
				}

				else if (arttir == 8)
				{
					StartCoroutine(WaitForIshal8());
				}

				else if (arttir == 7)
				{
					StartCoroutine(WaitForIshal7());
				}

				else if (arttir == 6)
				{
					StartCoroutine(WaitForIshal6());
				}

				else if (arttir == 5)
				{
					StartCoroutine(WaitForIshal5());
				}

				else if (arttir == 4)
				{
					StartCoroutine(WaitForIshal4());
				}

				else if (arttir == 3)
				{
					StartCoroutine(WaitForIshal3());
				}

				else if (arttir == 2)
				{
					StartCoroutine(WaitForIshal2());
				}

				else if (arttir == 1)
				{
					StartCoroutine(WaitForIshal1());
				}

				else
				{
					ishal = false;
					// Only this path also restarts the "denemeyem" count, so the next ishal needs
					// three fresh hits.
					ishalcount = 0;
					arttir = 0;
					GameController.Instance.ishal_control_with_yem = false;
				}

			}

		}
		// A food hit taken at 10 gives 11, which turns on kabiz here at the end of the next
		// frame's Update.
		if (arttir >= 11)
		{
			kabiz = true;
		}
	}

	/// <summary>
	/// Objects are told apart by their exact name, so a collider with any other name changes
	/// nothing here.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if (other.name == "FoodPrefab")
		{
			count = count + 1;



			// With 12 needed, count goes 2, 3, up to 12 over 11 hits, so the first step comes on
			// the 11th hit and later ones every 12th. The check that arttir is at most 10 keeps
			// the top at 11.
			if (gerekliYemSayisi > 0 && count % gerekliYemSayisi == 0 && arttir <= 10)
			{
				arttir++;
			}

		}

		if (other.name == "denemeyem")
		{
			ishalcount = ishalcount + 1;

			// Example: hits 3, 6 and 9 turn on ishal, hits 4 and 8 clear kabiz, and hit 12 does
			// both.
			if ((kabiz == true) && (ishalcount % 4 == 0))
			{
				kabiz = false;
			}
			if (ishalcount % 3 == 0)
			{
				ishal = true;

			}

		}

	}

	/// <summary>
	/// Draws at most one icon per call, chosen first by mode (ishal, then kabiz) and then by the
	/// counter.
	/// </summary>
	void OnGUI()
	{
		GUI.depth = guiDepth;
		guiDepth = 1;

		// Nothing is drawn outside the play state, but that check is the only one here; dead or
		// paused play still draws.
		if (GameController.Instance.OnGameState)
		{
			if (ishal)
			{
				// An ishal mode with nothing left to drain is ended here, without drawing; the
				// shared flag is left as it is.
				if (arttir == 0)
				{
					ishal = false;

				}
				else if (arttir == 1)
				{
					// A square of side Screen.height / 4, placed 10 px in from the left and 10 px
					// above the bottom; with a height of 800 it is 200 by 200 at (10, 590).
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal1);
				}

				else if (arttir == 2)
				{
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal2);
				}

				else if (arttir == 3)
				{
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal3);
				}

				else if (arttir == 4)
				{
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal4);
				}

				else if (arttir == 5)
				{
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal5);
				}

				else if (arttir == 6)
				{
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal6);
				}

				else if (arttir == 7)
				{
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal7);
				}

				else if (arttir == 8)
				{
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal8);
				}

				else if (arttir == 9)
				{
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal9);
				}

				else
				{
					// Reached for 10 and for 11.
					GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), ishal10);
				}

			}

			else if (!ishal)
			{
				// Without kabiz, every counter value has an icon: 0 shows the empty texture.
				if (!kabiz)
				{
					if (arttir == 0)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), empty);
					}

					else if (arttir == 1)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal1);
					}

					else if (arttir == 2)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal2);
					}

					else if (arttir == 3)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal3);
					}

					else if (arttir == 4)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal4);
					}

					else if (arttir == 5)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal5);
					}

					else if (arttir == 6)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal6);
					}

					else if (arttir == 7)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal7);
					}

					else if (arttir == 8)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal8);
					}

					else if (arttir == 9)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal9);
					}

					else
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), normal10);

					}
				}
				if (kabiz)
				{
					// 11 and 9 down to 4 each have an icon; 10 is not listed here.
					if (arttir == 11)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), kabiz10);
					}

					else if (arttir == 9)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), kabiz9);
					}

					else if (arttir == 8)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), kabiz8);
					}

					else if (arttir == 7)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), kabiz7);
					}

					else if (arttir == 6)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), kabiz6);
					}

					else if (arttir == 5)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), kabiz5);
					}

					else if (arttir == 4)
					{
						GUI.Label(new Rect(10, Screen.height - Screen.height / 4 - 10, Screen.height / 4, Screen.height / 4), kabiz4);
					}

					else
					{
						// Values 10 and 3 or less end the kabiz mode. So a kabiz mode fed back up
						// to 10, or pressed below 4, returns to the normal icons.
						kabiz = false;
					}
				}




			}
		}

	}

	/// <summary>
	/// Counts down from 9 to 0 in ten steps of 0.05 s, about 0.5 s in all. Each step overwrites
	/// arttir with a fixed value, so a food hit during the run is lost at the next step.
	/// </summary>
	IEnumerator WaitForIshal10()
	{

		yield return new WaitForSeconds(0.05F);
		arttir = 9;
		yield return new WaitForSeconds(0.05F);
		arttir = 8;
		yield return new WaitForSeconds(0.05F);
		arttir = 7;
		yield return new WaitForSeconds(0.05F);
		arttir = 6;
		yield return new WaitForSeconds(0.05F);
		arttir = 5;
		yield return new WaitForSeconds(0.05F);
		arttir = 4;
		yield return new WaitForSeconds(0.05F);
		arttir = 3;
		yield return new WaitForSeconds(0.05F);
		arttir = 2;
		yield return new WaitForSeconds(0.05F);
		arttir = 1;
		yield return new WaitForSeconds(0.05F);
		arttir = 0;
		// The end of every countdown clears ishal and releases the shared guard flag; this is what
		// lets the next ishal press start a new run.
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}

	/// <summary>
	/// Nine steps of 0.05 s, about 0.45 s, from 8 down to 0.
	/// </summary>
	IEnumerator WaitForIshal9()
	{

		yield return new WaitForSeconds(0.05F);
		arttir = 8;
		yield return new WaitForSeconds(0.05F);
		arttir = 7;
		yield return new WaitForSeconds(0.05F);
		arttir = 6;
		yield return new WaitForSeconds(0.05F);
		arttir = 5;
		yield return new WaitForSeconds(0.05F);
		arttir = 4;
		yield return new WaitForSeconds(0.05F);
		arttir = 3;
		yield return new WaitForSeconds(0.05F);
		arttir = 2;
		yield return new WaitForSeconds(0.05F);
		arttir = 1;
		yield return new WaitForSeconds(0.05F);
		arttir = 0;
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}

	/// <summary>
	/// Eight steps of 0.05 s, about 0.4 s, from 7 down to 0.
	/// </summary>
	IEnumerator WaitForIshal8()
	{

		yield return new WaitForSeconds(0.05F);

		arttir = 7;
		yield return new WaitForSeconds(0.05F);
		arttir = 6;
		yield return new WaitForSeconds(0.05F);
		arttir = 5;
		yield return new WaitForSeconds(0.05F);
		arttir = 4;
		yield return new WaitForSeconds(0.05F);
		arttir = 3;
		yield return new WaitForSeconds(0.05F);
		arttir = 2;
		yield return new WaitForSeconds(0.05F);
		arttir = 1;
		yield return new WaitForSeconds(0.05F);
		arttir = 0;
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}

	/// <summary>
	/// Seven steps of 0.05 s, about 0.35 s, from 6 down to 0.
	/// </summary>
	IEnumerator WaitForIshal7()
	{

		yield return new WaitForSeconds(0.05F);

		arttir = 6;
		yield return new WaitForSeconds(0.05F);
		arttir = 5;
		yield return new WaitForSeconds(0.05F);
		arttir = 4;
		yield return new WaitForSeconds(0.05F);
		arttir = 3;
		yield return new WaitForSeconds(0.05F);
		arttir = 2;
		yield return new WaitForSeconds(0.05F);
		arttir = 1;
		yield return new WaitForSeconds(0.05F);
		arttir = 0;
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}
	/// <summary>
	/// Six steps of 0.07 s, about 0.42 s; the step time grows as fewer steps remain, so shorter
	/// runs do not finish almost at once.
	/// </summary>
	IEnumerator WaitForIshal6()
	{

		yield return new WaitForSeconds(0.07F);

		arttir = 5;
		yield return new WaitForSeconds(0.07F);
		arttir = 4;
		yield return new WaitForSeconds(0.07F);
		arttir = 3;
		yield return new WaitForSeconds(0.07F);
		arttir = 2;
		yield return new WaitForSeconds(0.07F);
		arttir = 1;
		yield return new WaitForSeconds(0.07F);
		arttir = 0;
		ishal = false;

		GameController.Instance.ishal_control_with_yem = false;

	}

	/// <summary>
	/// Five steps of 0.07 s, about 0.35 s, from 4 down to 0.
	/// </summary>
	IEnumerator WaitForIshal5()
	{


		yield return new WaitForSeconds(0.07F);
		arttir = 4;
		yield return new WaitForSeconds(0.07F);
		arttir = 3;
		yield return new WaitForSeconds(0.07F);
		arttir = 2;
		yield return new WaitForSeconds(0.07F);
		arttir = 1;
		yield return new WaitForSeconds(0.07F);
		arttir = 0;
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}

	/// <summary>
	/// Four steps of 0.07 s, about 0.28 s, from 3 down to 0.
	/// </summary>
	IEnumerator WaitForIshal4()
	{


		yield return new WaitForSeconds(0.07F);
		arttir = 3;
		yield return new WaitForSeconds(0.07F);
		arttir = 2;
		yield return new WaitForSeconds(0.07F);
		arttir = 1;
		yield return new WaitForSeconds(0.07F);
		arttir = 0;
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}
	/// <summary>
	/// Three steps of 0.09 s, about 0.27 s, from 2 down to 0.
	/// </summary>
	IEnumerator WaitForIshal3()
	{

		yield return new WaitForSeconds(0.09F);
		arttir = 2;
		yield return new WaitForSeconds(0.09F);
		arttir = 1;
		yield return new WaitForSeconds(0.09F);
		arttir = 0;
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}

	/// <summary>
	/// Two steps of 0.09 s, about 0.18 s, from 1 down to 0.
	/// </summary>
	IEnumerator WaitForIshal2()
	{

		yield return new WaitForSeconds(0.09F);
		arttir = 1;
		yield return new WaitForSeconds(0.09F);
		arttir = 0;
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}

	/// <summary>
	/// A single wait of 0.15 s, then the counter goes to 0 and the mode and flag are cleared as in
	/// the longer runs.
	/// </summary>
	IEnumerator WaitForIshal1()
	{

		yield return new WaitForSeconds(0.15F);
		arttir = 0;
		ishal = false;
		GameController.Instance.ishal_control_with_yem = false;
	}

}
