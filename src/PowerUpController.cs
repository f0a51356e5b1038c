/*
 * Turns the equipped power-up into an in-game effect when the player double-taps the screen or
 * presses E, then ends that effect later by time or by distance. The equipped power-up is read
 * from PlayerPrefs every frame. Update drives everything: it uses up the power-up by clearing its
 * stock and equipped keys and fading in its icon. For headstart it sets two flags that later
 * frames of Update keep checking against GameController.Instance.metre. Coin magnet and shield end
 * through coroutines that turn their objects off after a level-dependent number of seconds, and
 * the shield object's active state is copied into GameController.Instance.isDeadOpen every frame.
 */
using UnityEngine;
using System.Collections;

public class PowerUpController : MonoBehaviour {
	/// <summary>
	/// Code of the equipped power-up, re-read from "PU_equiped" at the start of every Update: 0
	/// none, 1 health, 2 boost, 3 headstart, 4 coin magnet, 5 shield, matching the icon each branch
	/// fades out.
	/// </summary>
	private int powerup = 0;
	/// <summary>
	/// Set when headstart is used; while it is true, every Update speeds the game up and lifts
	/// Bird, and it is cleared once metre passes the threshold for the stored HEADSTART level.
	/// </summary>
	private bool headstartcontrol = false;
	/// <summary>
	/// Set together with headstartcontrol; keeps the shield on after the boost phase ends, until
	/// metre passes a second, higher threshold.
	/// </summary>
	private bool shieldcontrolforheadstart = false;
	public GameObject CoinMagnet;
	public GameObject Shield;
	public GameObject Bird;
	public Texture health;
	public Texture boost;
	public Texture headstart;
	public Texture coinmagnet;
	public Texture shield;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	float lasttime = 0;
	void Update () {
		// Read fresh each frame, so using a power-up (writing 0 to "PU_equiped") takes effect from
		// the next frame.
		powerup = PlayerPrefs.GetInt("PU_equiped");
		if(Input.GetKeyDown(KeyCode.R)){
			GameController.Instance.FadeOutImage(coinmagnet, 0.006f);
		}
		// Headstart can only be triggered in the first 50 metres; past that it is unequipped here
		// without being used.
		if(powerup == 3){
			if(GameController.Instance.metre > 50){
				PlayerPrefs.SetInt("PU_equiped", 0);
			}
		}
		if(GameController.Instance.OnGameState){
			// Every current touch is checked; a power-up fires on a Began touch that comes within
			// 0.2 s of the previously recorded Began touch.
			for(int i = 0; i < Input.touchCount; i++){
				Vector2 temp = Input.GetTouch(i).position;
				if(PlayerPrefs.GetString("Control_TYPE") == "JOY_R"){
					// With the "JOY_R" layout, touches in the left third of the screen are
					// ignored, e.g. on a 1080-pixel-wide screen x must exceed 360.
					if(temp.x > Screen.width / 3){
						if (Input.GetTouch(i).phase == TouchPhase.Began) {
							// lasttime starts at 0, so the first tap of the game only records its
							// time. Example: taps at 3.00 s and 3.15 s give a gap of 0.15, which
							// is under 0.2, so the second tap fires.
							if(Time.time - lasttime < 0.2f && lasttime > 0){
								if(powerup == 0){
									GameController.Instance.FadeOut("You don't have any power up", 0.01f);
								}
								if(powerup == 1){
									// Health only sets CAN_ARTTIR; the same flag is also forced
									// true every frame during headstart and while the shield is
									// active.
									GameController.Instance.CAN_ARTTIR = true;
									
									PlayerPrefs.SetInt("PU_health", 0);
									PlayerPrefs.SetInt("PU_equiped", 0);
									GameController.Instance.FadeOutImage(health, 0.006f);
								}
								if(powerup == 2){
									//Puanı ekleyeceğimiz yer
									PlayerPrefs.SetInt("PU_boost", 0);
									// Raises PooBarScript.arttir by a capped step: values up to 5
									// gain 4 (e.g. 3 becomes 7), 6, 7 and 8 all become 9, 9
									// becomes 10, and anything else is set to 10.
									if(PooBarScript.arttir <= 5){
										PooBarScript.arttir += 4;
									}else if(PooBarScript.arttir == 6){
										PooBarScript.arttir += 3;
									}else if(PooBarScript.arttir == 7){
										PooBarScript.arttir += 2;
									}else if(PooBarScript.arttir == 8){
										PooBarScript.arttir++;
									}else if(PooBarScript.arttir == 9){
										PooBarScript.arttir++;
									}else{
										PooBarScript.arttir = 10;
									}
									PlayerPrefs.SetInt("PU_boost", 0);
									PlayerPrefs.SetInt("PU_equiped", 0);
									GameController.Instance.FadeOutImage(boost, 0.006f);
								}
								if(powerup == 3){
									// Used only within the first 50 metres; otherwise nothing
									// happens here, and the check at the top of Update unequips
									// the item.
									if(GameController.Instance.metre <= 50){
										
										headstartcontrol = true;
										shieldcontrolforheadstart = true;
										Shield.active = true;
										PlayerPrefs.SetInt("PU_headstart", 0);
										PlayerPrefs.SetInt("PU_equiped", 0);
										GameController.Instance.FadeOutImage(headstart, 0.006f);
									}
								}
								if(powerup == 4){
									// enabled is this component's own flag, which is true whenever
									// Update runs, so this line turns the magnet object on.
									CoinMagnet.active = enabled;
									// The level stored in "COINMAGNET" picks how long the magnet
									// stays on: 10, 15, 18, 23, 26 or 32 seconds for levels 0 to
									// 5. For any other value no timer starts and the magnet stays
									// on.
									if(PlayerPrefs.GetInt("COINMAGNET") == 0)
										StartCoroutine(WaitofCoinmagnet(10));
									else if(PlayerPrefs.GetInt("COINMAGNET") == 1)
										StartCoroutine(WaitofCoinmagnet(15));
									else if(PlayerPrefs.GetInt("COINMAGNET") == 2)
										StartCoroutine(WaitofCoinmagnet(18));
									else if(PlayerPrefs.GetInt("COINMAGNET") == 3)
										StartCoroutine(WaitofCoinmagnet(23));
									else if(PlayerPrefs.GetInt("COINMAGNET") == 4)
										StartCoroutine(WaitofCoinmagnet(26));
									else if(PlayerPrefs.GetInt("COINMAGNET") == 5)
										StartCoroutine(WaitofCoinmagnet(32));
									PlayerPrefs.SetInt("PU_coinmagnet", 0);
									PlayerPrefs.SetInt("PU_equiped", 0);
									GameController.Instance.FadeOutImage(coinmagnet, 0.006f);
								}
								if(powerup == 5){
									//Karakterin Shieldi olması gerek 
									Shield.active = true;
									// The level stored in "SHIELD" picks 10, 15, 18, 21, 26 or 30
									// seconds for levels 0 to 5; for any other value no timer
									// starts and the shield stays on.
									if(PlayerPrefs.GetInt("SHIELD") == 0)
										StartCoroutine(WaitofShield(10));
									else if(PlayerPrefs.GetInt("SHIELD") == 1)
										StartCoroutine(WaitofShield(15));
									else if(PlayerPrefs.GetInt("SHIELD") == 2)
										StartCoroutine(WaitofShield(18));
									else if(PlayerPrefs.GetInt("SHIELD") == 3)
										StartCoroutine(WaitofShield(21));
									else if(PlayerPrefs.GetInt("SHIELD") == 4)
										StartCoroutine(WaitofShield(26));
									else if(PlayerPrefs.GetInt("SHIELD") == 5)
										StartCoroutine(WaitofShield(30));
									PlayerPrefs.SetInt("PU_shield", 0);
									PlayerPrefs.SetInt("PU_equiped", 0);
					GameController.Instance.FadeOutImage(shield, 0.006f);
								}
							}
							// Recorded for every Began touch in the right two thirds, including
							// the one that fired, so a third quick tap counts as another
							// double-tap together with the second.
							lasttime = Time.time;
						}
					}
				}
				// With the "JOY_L" layout, a Began touch anywhere on the screen counts, and the
				// same power-up handling follows.
				if(PlayerPrefs.GetString("Control_TYPE") == "JOY_L"){
					if (Input.GetTouch(i).phase == TouchPhase.Began) {
						if(Time.time - lasttime < 0.2f && lasttime > 0){
							if(powerup == 0){
								GameController.Instance.FadeOut("You don't have any power up", 0.01f);
							}
							if(powerup == 1){
								GameController.Instance.CAN_ARTTIR = true;
								
								PlayerPrefs.SetInt("PU_health", 0);
								PlayerPrefs.SetInt("PU_equiped", 0);
								GameController.Instance.FadeOutImage(health, 0.006f);
							}
							if(powerup == 2){
								//Puanı ekleyeceğimiz yer
								PlayerPrefs.SetInt("PU_boost", 0);
								if(PooBarScript.arttir <= 5){
									PooBarScript.arttir += 4;
								}else if(PooBarScript.arttir == 6){
									PooBarScript.arttir += 3;
								}else if(PooBarScript.arttir == 7){
									PooBarScript.arttir += 2;
								}else if(PooBarScript.arttir == 8){
									PooBarScript.arttir++;
								}else if(PooBarScript.arttir == 9){
									PooBarScript.arttir++;
								}else{
									PooBarScript.arttir = 10;
								}
								PlayerPrefs.SetInt("PU_boost", 0);
								PlayerPrefs.SetInt("PU_equiped", 0);
								GameController.Instance.FadeOutImage(boost, 0.006f);
							}
							if(powerup == 3){
								if(GameController.Instance.metre <= 50){
									
									headstartcontrol = true;
									shieldcontrolforheadstart = true;
									Shield.active = true;
									PlayerPrefs.SetInt("PU_headstart", 0);
									PlayerPrefs.SetInt("PU_equiped", 0);
									GameController.Instance.FadeOutImage(headstart, 0.006f);
								}
							}
							if(powerup == 4){
								CoinMagnet.active = enabled;
								if(PlayerPrefs.GetInt("COINMAGNET") == 0)
									StartCoroutine(WaitofCoinmagnet(10));
								else if(PlayerPrefs.GetInt("COINMAGNET") == 1)
									StartCoroutine(WaitofCoinmagnet(15));
								else if(PlayerPrefs.GetInt("COINMAGNET") == 2)
									StartCoroutine(WaitofCoinmagnet(18));
								else if(PlayerPrefs.GetInt("COINMAGNET") == 3)
									StartCoroutine(WaitofCoinmagnet(23));
								else if(PlayerPrefs.GetInt("COINMAGNET") == 4)
									StartCoroutine(WaitofCoinmagnet(26));
								else if(PlayerPrefs.GetInt("COINMAGNET") == 5)
									StartCoroutine(WaitofCoinmagnet(32));
								PlayerPrefs.SetInt("PU_coinmagnet", 0);
								PlayerPrefs.SetInt("PU_equiped", 0);
								GameController.Instance.FadeOutImage(coinmagnet, 0.006f);
							}
							if(powerup == 5){
								//Karakterin Shieldi olması gerek 
								Shield.active = true;
								if(PlayerPrefs.GetInt("SHIELD") == 0)
									StartCoroutine(WaitofShield(10));
								else if(PlayerPrefs.GetInt("SHIELD") == 1)
									StartCoroutine(WaitofShield(15));
								else if(PlayerPrefs.GetInt("SHIELD") == 2)
									StartCoroutine(WaitofShield(18));
								else if(PlayerPrefs.GetInt("SHIELD") == 3)
									StartCoroutine(WaitofShield(21));
								else if(PlayerPrefs.GetInt("SHIELD") == 4)
									StartCoroutine(WaitofShield(26));
								else if(PlayerPrefs.GetInt("SHIELD") == 5)
									StartCoroutine(WaitofShield(30));
								PlayerPrefs.SetInt("PU_shield", 0);
								PlayerPrefs.SetInt("PU_equiped", 0);
								GameController.Instance.FadeOutImage(shield, 0.006f);
							}
						}
						// Every Began touch updates the stored time here, wherever it lands.
						lasttime = Time.time;
					}
				}
			}
		}
		// E triggers the equipped power-up at once, without the double-tap timing, and works
		// whether or not OnGameState is set.
		if(Input.GetKeyDown(KeyCode.E)){
			if(powerup == 0){
				GameController.Instance.FadeOut("You don't have any power up", 0.01f);
			}
			if(powerup == 1){
				GameController.Instance.CAN_ARTTIR = true;
				
				PlayerPrefs.SetInt("PU_health", 0);
				PlayerPrefs.SetInt("PU_equiped", 0);
				GameController.Instance.FadeOutImage(health, 0.006f);
			}
			if(powerup == 2){
				//Puanı ekleyeceğimiz yer
				PlayerPrefs.SetInt("PU_boost", 0);
				if(PooBarScript.arttir <= 5){
					PooBarScript.arttir += 4;
				}else if(PooBarScript.arttir == 6){
					PooBarScript.arttir += 3;
				}else if(PooBarScript.arttir == 7){
					PooBarScript.arttir += 2;
				}else if(PooBarScript.arttir == 8){
					PooBarScript.arttir++;
				}else if(PooBarScript.arttir == 9){
					PooBarScript.arttir++;
				}else{
					PooBarScript.arttir = 10;
				}
				PlayerPrefs.SetInt("PU_equiped", 0);
				GameController.Instance.FadeOutImage(boost, 0.006f);
			}
			if(powerup == 3){
				if(GameController.Instance.metre <= 50){
					
					headstartcontrol = true;
					Shield.active = true;
					shieldcontrolforheadstart = true;
					PlayerPrefs.SetInt("PU_headstart", 0);
					PlayerPrefs.SetInt("PU_equiped", 0);
					GameController.Instance.FadeOutImage(headstart, 0.006f);
				}
			}
			if(powerup == 4){
				CoinMagnet.active = enabled;
				if(PlayerPrefs.GetInt("COINMAGNET") == 0)
					StartCoroutine(WaitofCoinmagnet(10));
				else if(PlayerPrefs.GetInt("COINMAGNET") == 1)
					StartCoroutine(WaitofCoinmagnet(15));
				else if(PlayerPrefs.GetInt("COINMAGNET") == 2)
					StartCoroutine(WaitofCoinmagnet(18));
				else if(PlayerPrefs.GetInt("COINMAGNET") == 3)
					StartCoroutine(WaitofCoinmagnet(23));
				else if(PlayerPrefs.GetInt("COINMAGNET") == 4)
					StartCoroutine(WaitofCoinmagnet(26));
				else if(PlayerPrefs.GetInt("COINMAGNET") == 5)
					StartCoroutine(WaitofCoinmagnet(32));
				PlayerPrefs.SetInt("PU_coinmagnet", 0);
				PlayerPrefs.SetInt("PU_equiped", 0);
				GameController.Instance.FadeOutImage(coinmagnet, 0.006f);
			}
			if(powerup == 5){
				//Karakterin Shieldi olması gerek 
				Shield.active = true;
				if(PlayerPrefs.GetInt("SHIELD") == 0)
					StartCoroutine(WaitofShield(10));
				else if(PlayerPrefs.GetInt("SHIELD") == 1)
					StartCoroutine(WaitofShield(15));
				else if(PlayerPrefs.GetInt("SHIELD") == 2)
					StartCoroutine(WaitofShield(18));
				else if(PlayerPrefs.GetInt("SHIELD") == 3)
					StartCoroutine(WaitofShield(21));
				else if(PlayerPrefs.GetInt("SHIELD") == 4)
					StartCoroutine(WaitofShield(26));
				else if(PlayerPrefs.GetInt("SHIELD") == 5)
					StartCoroutine(WaitofShield(30));
				PlayerPrefs.SetInt("PU_shield", 0);
				PlayerPrefs.SetInt("PU_equiped", 0);
			GameController.Instance.FadeOutImage(shield, 0.006f);
			}
		}
		//headstart controls start
		if(headstartcontrol == true){
			// Each frame moves gameSpeed halfway to 40, e.g. 10 becomes 25 and then 32.5, so it
			// gets close to 40 within a few frames; Bird gets an upward force scaled by
			// Time.timeScale.
			GameController.Instance.gameSpeed = Mathf.Lerp(GameController.Instance.gameSpeed, 40, 0.5f);
			GameController.Instance.CAN_ARTTIR = true;
			Bird.rigidbody.AddForce(0, 75f * Time.timeScale, 0);
			// The boost phase ends at 750, 850, 950, 1100, 1300 or 1500 metres for HEADSTART
			// levels 0 to 5; for any other stored level no branch clears the flag.
			if(PlayerPrefs.GetInt("HEADSTART") == 0){
				if(GameController.Instance.metre >= 750f)
					headstartcontrol = false;
			}else if(PlayerPrefs.GetInt("HEADSTART") == 1){
				if(GameController.Instance.metre >= 850f)
					headstartcontrol = false;
			}else if(PlayerPrefs.GetInt("HEADSTART") == 2){
				if(GameController.Instance.metre >= 950f)
					headstartcontrol = false;
			}else if(PlayerPrefs.GetInt("HEADSTART") == 3){
				if(GameController.Instance.metre >= 1100f)
					headstartcontrol = false;
			}else if(PlayerPrefs.GetInt("HEADSTART") == 4){
				if(GameController.Instance.metre >= 1300f)
					headstartcontrol = false;
			}else if(PlayerPrefs.GetInt("HEADSTART") == 5){
				if(GameController.Instance.metre >= 1500f)
					headstartcontrol = false;
			}
		}else{
			// Outside headstart, gameSpeed closes 5% of the gap to baseGameSpeed each frame, e.g.
			// from 40 toward a base of 10 it becomes 38.5. This also runs every frame during
			// normal play.
			GameController.Instance.gameSpeed = Mathf.Lerp(GameController.Instance.gameSpeed, GameController.Instance.baseGameSpeed, 0.05f);
			if(shieldcontrolforheadstart == true){
				
				// The shield stays on 125 metres past the end of the boost for levels 0 to 2, 175
				// metres for level 3 and 200 metres for levels 4 and 5. For example, level 3 stops
				// boosting at 1100 and drops the shield at 1275.
				if(PlayerPrefs.GetInt("HEADSTART") == 0){
					if(GameController.Instance.metre >= 875f){
						shieldcontrolforheadstart = false;
						Shield.active = false;
					}
				}else if(PlayerPrefs.GetInt("HEADSTART") == 1){
					if(GameController.Instance.metre >= 975f){
						shieldcontrolforheadstart = false;
						Shield.active = false;
					}
				}else if(PlayerPrefs.GetInt("HEADSTART") == 2){
					if(GameController.Instance.metre >= 1075f){
						shieldcontrolforheadstart = false;
						Shield.active = false;
					}
				}else if(PlayerPrefs.GetInt("HEADSTART") == 3){
					if(GameController.Instance.metre >= 1275f){
						shieldcontrolforheadstart = false;
						Shield.active = false;
					}
				}else if(PlayerPrefs.GetInt("HEADSTART") == 4){
					if(GameController.Instance.metre >= 1500f){
						shieldcontrolforheadstart = false;
						Shield.active = false;
					}
				}else if(PlayerPrefs.GetInt("HEADSTART") == 5){
					if(GameController.Instance.metre >= 1700f){
						shieldcontrolforheadstart = false;
						Shield.active = false;
					}
				}
			}
		}
		//headstart controls end
		if(Shield.active){
			// The shield decides isDeadOpen every frame: false while the object is active, whether
			// it came from a shield, a headstart or elsewhere, and true as soon as it is off.
			GameController.Instance.CAN_ARTTIR = true;
			GameController.Instance.isDeadOpen = false;
		}else{
			GameController.Instance.isDeadOpen = true;
		}
		
	}	
	/// <summary>
	/// Waits waitTime seconds of scaled game time, then turns the magnet off. A second use while
	/// one timer is running starts another coroutine, and the earlier one can turn the magnet off
	/// first.
	/// </summary>
	IEnumerator WaitofCoinmagnet(float waitTime){
		yield return new WaitForSeconds(waitTime);
		CoinMagnet.active = false;
	}
	/// <summary>
	/// Works like the magnet timer but also sets isDeadOpen; after that, Update keeps isDeadOpen in
	/// line with the shield's state.
	/// </summary>
	IEnumerator WaitofShield(float waitTime){
		yield return new WaitForSeconds(waitTime);
		Shield.active = false;
		GameController.Instance.isDeadOpen = true;
	}
}
