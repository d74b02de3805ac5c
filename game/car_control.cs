/*
 * Drives one of three vehicles, picked by the object's name (PickUp, Truck or Tractor), from touch
 * buttons, tilt and the Jump button, and freezes the game when the fuel or health gauge fills.
 * Start decodes the vehicle's PlayerPrefs integer into top speed, torque, suspension and fuel,
 * then SetValues saves the right wheel's normal forward stiffness. Each physics step, HandBrake
 * and controle_car turn the 0/1 touch flags into wheel torques, friction and body torque, and
 * controle_car stores the currentSpeed that Update, EngineSound and BackLight read. Each frame,
 * Update reads touches into those flags, advances the fuel gauge, stops time on failure, and spins
 * and places the wheel meshes. The gauges are GuiGauge components found by object name, and
 * OnCollisionEnter adds crash damage to the same health gauge.
 */
using UnityEngine;
using System;

[System.Serializable]
public class car_control : MonoBehaviour
{
  /// <summary>
  /// Packed upgrade levels read from PlayerPrefs under the vehicle's name: the thousands digit
  /// picks top speed, the hundreds digit torque, and the tens digit both suspension and fuel.
  /// </summary>
  public int car;
  public GUITexture gasButton;
  public GUITexture brakeButton;
  public GUITexture rightTurnButton;
  public GUITexture leftTurnButton;
  public GUITexture crashedGUITEXT;
  public GUITexture crash_restart_button_texture;
  public GUITexture crash_garage_button_texture;
  public GameObject crash_garage;
  public GameObject crash_restart;
  public GUITexture resetButton;
  public GUIStyle restart_button_style;
  public GUIStyle garage_button_style;
  public Texture2D speedOMeterDial;
  public Texture2D speedOMeterPointer;
  public Texture nofuel_Texture;
  public Material idleLightMaterial;
  public Material brakeLightMaterial;
  public Material reverseLightMaterial;
  public ParticleEmitter explosion;
  public WheelCollider RightWheel;
  public WheelCollider LeftWheel;
  public Transform wheelRight;
  public Transform wheelLeft;
  /// <summary>
  /// Forward limit of controle_car's drive window, in the units of currentSpeed, and also the
  /// divisor that sets engine pitch.
  /// </summary>
  public float topSpeed = 0.0f;
  public float maxTorque = 0.0f;
  public float suspension = 0.0f;
  public float fuel = 0.0f;
  /// <summary>
  /// Brake torque controle_car applies when motor torque is above 1 while the gas is released.
  /// </summary>
  public float decellarationSpeed = 120;
  public float currentSpeed;
  /// <summary>
  /// Used both as the reverse limit of the drive window and as the size of the negative motor
  /// torque the brake button applies.
  /// </summary>
  public float maxReverseSpeed = 35;
  public bool gearShifter = false;
  /// <summary>
  /// Right wheel's forward stiffness as SetValues found it; HandBrake puts it back on both wheels
  /// when Jump is released.
  /// </summary>
  private float myForwardFriction;
  private float slipForwardFriction;
  public bool braked;
  public float maxBrakeTorque = 80;
  public float rpm;
  /// <summary>
  /// Ascending speed thresholds that EngineSound scans to pick a gear band.
  /// </summary>
  public int[] gearRatio;
  public GameObject backLightObject;
  /// <summary>
  /// Touch flags hold 0 or 1; controle_car multiplies torques by them, so any other value would
  /// scale the force.
  /// </summary>
  public int motorInputTouch;
  public int brakeInputTouch;
  public int leftInputTouch;
  public int rightInputTouch;
  public int resetInputTouch;
  public GameObject crashedGUI;
  public bool explode;
  public bool crashed;
  public bool outoffuel;
  public GuiGauge speedscript;
  public float fuel_tank;
  public float health;
  public int volume;
  GuiGauge script;
  public GameObject gas_pedal;
   public GameObject brake_pedal;
 public GameObject tilt;
 public GameObject reset;
 public GameObject careful;
 public AudioSource song;
 public GameObject knock;

  /*
	 * Contruction du véhicule en fonction du choix de l'utilisateur les valeurs changent.
	 * Chaque caractéristique dépend de le position du caractère dans le nombre stocké dans le jeu
*/	public void Start()
	{
     		// A crash or empty tank may have frozen time at 0 before this scene load, so motion is
     		// turned back on here.
     		Time.timeScale = 1.0f;
	   if(gameObject.name=="PickUp")
		{
		// GetInt gives 0 for a missing key, which selects the first entry of every table. Example:
		// car = 2113 gives topSpeed 90, maxTorque 38, suspension 0.3 and fuel 60.
		car=PlayerPrefs.GetInt("PickUp");
     	  // A digit above 3 matches no branch and leaves the field at its Inspector value.
     	  if((car/1000)%10==0)                                   
          topSpeed = 70;
          else if((car/1000)%10==1)
          topSpeed = 80;
          else if((car/1000)%10==2)
          topSpeed = 90;
          else if((car/1000)%10==3)
          topSpeed = 100;

		  if((car/100)%10==0)                                
          maxTorque = 35;
          else if((car/100)%10==1)
          maxTorque = 38;
          else if((car/100)%10==2)
          maxTorque = 40;
          else if((car/100)%10==3)
          maxTorque = 42;

		  if((car/10)%10==0)                              
          {
		  RightWheel.suspensionDistance=0.2f;
		  LeftWheel.suspensionDistance=0.2f;
          }
          else if((car/10)%10==1)
          {
		  RightWheel.suspensionDistance=0.3f;
		  LeftWheel.suspensionDistance=0.3f;
          }									
          else if((car/10)%10==2)
          {
		  RightWheel.suspensionDistance=0.4f;
		  LeftWheel.suspensionDistance=0.4f;
          }
          else if((car/10)%10==3)
          {
		  RightWheel.suspensionDistance=0.5f;
		  LeftWheel.suspensionDistance=0.5f;
          }

		  // Fuel is keyed on the same tens digit as suspension, so the two always rise together.
		  if((car/10)%10==0)                                
          fuel=40.0f;
          else if((car/10)%10==1)
          fuel=60.0f;
          else if((car/10)%10==2)
          fuel=80.0f;
          else if((car/10)%10==3)
          fuel=100.0f;

		// centerOfMass is returned as a struct copy, so it is read, its height set to -0.2 and
		// written back; a lower centre makes the body harder to tip.
		Vector3 centre=rigidbody.centerOfMass;
		centre.y=-0.2f;
		rigidbody.centerOfMass=centre;
          
      }
		if(gameObject.name=="Truck")
		{
		car=PlayerPrefs.GetInt("Truck");
     	  if((car/1000)%10==0)
          topSpeed = 70;
          else if((car/1000)%10==1)
          topSpeed = 75;
          else if((car/1000)%10==2)
          topSpeed = 80;
          else if((car/1000)%10==3)
          topSpeed = 85;

		  if((car/100)%10==0)
          maxTorque = 35;
          else if((car/100)%10==1)
          maxTorque = 37;
          else if((car/100)%10==2)
          maxTorque = 39;
          else if((car/100)%10==3)
          maxTorque = 40;

		  // Unlike the other two vehicles, the truck gives its left wheel 0.2 more suspension
		  // travel than its right at every level.
		  if((car/10)%10==0)
          {
		  RightWheel.suspensionDistance=0.2f;
		  LeftWheel.suspensionDistance=0.4f;
          }
          else if((car/10)%10==1)
          {
		  RightWheel.suspensionDistance=0.3f;
		  LeftWheel.suspensionDistance=0.5f;
          }
          else if((car/10)%10==2)
          {
		  RightWheel.suspensionDistance=0.4f;
		  LeftWheel.suspensionDistance=0.6f;
          }
          else if((car/10)%10==3)
          {
		  RightWheel.suspensionDistance=0.5f;
		  LeftWheel.suspensionDistance=0.7f;
          }
		  if((car/10)%10==0)
          fuel=40.0f;
          else if((car/10)%10==1)
          fuel=60.0f;
          else if((car/10)%10==2)
          fuel=80.0f;
          else if((car/10)%10==3)
          fuel=100.0f;
		  Vector3 centre=rigidbody.centerOfMass;
          centre.y=-0.2f;
		  rigidbody.centerOfMass=centre;
          

      }

		if(gameObject.name=="Tractor")
		{
		// The tractor uses the pickup's torque, suspension and fuel tables but the truck's top
		// speeds.
		car=PlayerPrefs.GetInt("Tractor");
     	  if((car/1000)%10==0)
          topSpeed = 70;
          else if((car/1000)%10==1)
          topSpeed = 75;
          else if((car/1000)%10==2)
          topSpeed = 80;
          else if((car/1000)%10==3)
          topSpeed = 85;

		  if((car/100)%10==0)
          maxTorque = 35;
          else if((car/100)%10==1)
          maxTorque = 38;
          else if((car/100)%10==2)
          maxTorque = 40;
          else if((car/100)%10==3)
          maxTorque = 42;

		  if((car/10)%10==0)
          {
		  RightWheel.suspensionDistance=0.2f;
		  LeftWheel.suspensionDistance=0.2f;
          }
          else if((car/10)%10==1)
          {
		  RightWheel.suspensionDistance=0.3f;
		  LeftWheel.suspensionDistance=0.3f;
          }										
          else if((car/10)%10==2)
          {
		  RightWheel.suspensionDistance=0.4f;
		  LeftWheel.suspensionDistance=0.4f;
          }
          else if((car/10)%10==3)
          {
		  RightWheel.suspensionDistance=0.5f;
		  LeftWheel.suspensionDistance=0.5f;
          }

		  if((car/10)%10==0)
          fuel=40.0f;
          else if((car/10)%10==1)
          fuel=60.0f;
          else if((car/10)%10==2)
          fuel=80.0f;
          else if((car/10)%10==3)
          fuel=100.0f;
	      
		Vector3 centre=rigidbody.centerOfMass;
		centre.y=-0.2f;
		rigidbody.centerOfMass=centre;

      }

		// SetValues reads the stiffness before any FixedUpdate can run HandBrake and change it.
		SetValues();
		// Both counters start at zero on each scene load; OnCollisionEnter adds to health.
		fuel_tank=0;
		health=0;
    }

    public virtual void SetValues()
    {
        myForwardFriction = RightWheel.forwardFriction.stiffness;
        slipForwardFriction = 0.15f;
    }

    public virtual void FixedUpdate()
    {
		/*
		 * Si le jeu est terminé, le joueur est poussé dans un coin de la caméra
		 */
		
			if(crashed==true||outoffuel==true)
			{
				 // Each vehicle eases the camera toward a point behind it (15 units for PickUp and
				 // Truck, 20 for Tractor), 1.5 above it and at z -10, by a 0.06 Slerp step, and
				 // only while the camera's x is at least -20.
				 if(gameObject.name=="PickUp") 
				 {
					if(GameObject.Find("Camera").transform.position.x>=-20)
					 {
						 GameObject.Find("Camera").transform.position=Vector3.Slerp(GameObject.Find("Camera").transform.position, new Vector3(GameObject.Find("PickUp").transform.position.x-15,GameObject.Find("PickUp").transform.position.y+1.5f,-10),0.06f);         
					 }
				 }
				 else if(gameObject.name=="Tractor") 
				 {
					if(GameObject.Find("Camera").transform.position.x>=-20)
					 {
						 GameObject.Find("Camera").transform.position=Vector3.Slerp(GameObject.Find("Camera").transform.position, new Vector3(GameObject.Find("Tractor").transform.position.x-20,GameObject.Find("Tractor").transform.position.y+1.5f,-10),0.06f);         
					 }
				 }
				 else if(gameObject.name=="Truck") 
				 {
					if(GameObject.Find("Camera").transform.position.x>=-20)
					 {
						 GameObject.Find("Camera").transform.position=Vector3.Slerp(GameObject.Find("Camera").transform.position, new Vector3(GameObject.Find("Truck").transform.position.x-15,GameObject.Find("Truck").transform.position.y+1.5f,-10),0.06f);         
					 }
				 }

				 // Zoom changes only while the vehicle is at or below height 5: above 14 it keeps
				 // widening by 0.05 a step, at or below 12 it keeps narrowing, and in between it
				 // holds.
				 if(gameObject.transform.position.y<=5)
				 {
				 if(Camera.main.orthographicSize>14)
				 {
    			 Camera.main.orthographicSize+=0.05f;
	             }
				 else if(Camera.main.orthographicSize<=12)
				 {
	             Camera.main.orthographicSize-=0.054f;
				 }
				 }

			}

        // Both methods write the wheels' brakeTorque, so this order decides which value the wheels
        // keep for the step.
        HandBrake();
        controle_car();


    }

    public virtual void Update()
    {


		/*
		 *Le volume est géré, ainsi que le jeu à chaque frame
		 */
		 
		 
		 if(PlayerPrefs.GetInt("Accelerometer")==1)
         {
         // With tilt steering on, the tilt-button hint is hidden every frame.
         tilt.SetActive(false);
         }
		 
		  // Only 0 and 1 change the music; any other stored value leaves the AudioSource as it is.
		  volume=	PlayerPrefs.GetInt("Volume");
	       if(volume==0)
   		  {

              song.enabled=false;
		  }
                  else if(volume==1)
		  {
			song.enabled=true;
		  }
		 
		 /*
		 *L'utilisateur perd 1%  de l'essence à chaque seconde de jeu .
		 */

		  script = GameObject.Find("fuel tank").GetComponent("GuiGauge") as GuiGauge;
        // The gauge rises 0.01 per second of scaled time, so starting from 0 it reaches the 0.98
        // cutoff after 98 seconds; frozen time stops it.
        script.m_value+=Time.deltaTime / 100; 


		/*
		 *L'aiguille du speedometre suit la vitesse du véhicule
		 */
		 speedscript = GameObject.Find("speedometer").GetComponent("GuiGauge") as GuiGauge;
		 // The needle shows the absolute speed over 200, so 100 either way reads 0.5.
		 if(currentSpeed<0)
         speedscript.m_value=-currentSpeed/200;
		 else
		 speedscript.m_value=currentSpeed/200;

        /*
		 *Si le joueur n'a plus d'essence, sa voiture s'arrète et l'écran de jeu se termine
		 */
		 if(script.m_value>=0.98f)
         {
			Debug.Log("FUEL TANK EMPTY");

			// outoffuel enables the restart and garage buttons and the camera pull-back in
			// FixedUpdate.
			outoffuel=true;
			Time.timeScale = 0.0f;		
            crashedGUITEXT.texture=nofuel_Texture;
            crashedGUI.SetActive(true);
        }	
		 

		 /*
		 *Si la barre d'etat de l'utilisateur atteint rouge, un message lui indique d'etre prudent et si elle atteint 100% du rouge sa voiture s'arrete
		 *et l'ecran de jeu se termine
		 */
		  script = GameObject.Find("health").GetComponent("GuiGauge") as GuiGauge;
  	    // script now points at the health gauge; above 0.5 the warning shows.
  	    if(script.m_value>0.5f)
		{
			careful.SetActive(true);
		}
		else
		{
            careful.SetActive(false);
		}
     
        // explode latches, so the crash is triggered only once even though the gauge stays above
        // 0.98.
        if(script.m_value>0.98f && explode == false)
        {
            Debug.Log("MORT");
            crashed = true;
            Time.timeScale = 0.0f;
            crashedGUI.SetActive(true);
			explode=true;
        }

		//variables activés pour récuperés les entrées utilisateurs par les boutons
        foreach (Touch InputTouch in Input.touches)
        {
            // A press counts only in the Moved or Stationary phase, so the Began frame of a touch
            // sets no flag.
            if (InputTouch.phase == TouchPhase.Moved || InputTouch.phase == TouchPhase.Stationary)
            {
                if (gasButton.HitTest(InputTouch.position))
                {
                    motorInputTouch = 1;
                    var tempColour = gasButton.color;
                    tempColour.a = 0.3f;
                    gasButton.color = tempColour;
					
					   if(Application.loadedLevelName == "1")  //masque l'indication de la pédale d'accélération dans le tutorial
             		   {   
               			 gas_pedal.SetActive(false);
             		   }
                }
            }

            else if (InputTouch.phase == TouchPhase.Ended)
            {
                // Ended is not hit-tested, so lifting any finger anywhere clears the gas flag;
                // alpha 0.23 is the idle look and 0.3 the pressed one.
                if (gasButton != null)
                {
                    motorInputTouch = 0;
                    var tempColour = gasButton.color;
                    tempColour.a = 0.23f;
                    gasButton.color = tempColour;
                }
            }

            if (InputTouch.phase == TouchPhase.Moved || InputTouch.phase == TouchPhase.Stationary)
            {
                if (brakeButton.HitTest(InputTouch.position))
                {
                    var tempColour = brakeButton.color;
                    tempColour.a = 0.3f;
                    brakeButton.color = tempColour;
                    brakeInputTouch = 1;
					
					 if(Application.loadedLevelName == "1") 
					{ 
                	brake_pedal.SetActive(false);
					}
                }
            }

            else if (InputTouch.phase == TouchPhase.Ended)
            {
                if (brakeButton != null)
                {
                    var tempColour = brakeButton.color;
                    tempColour.a = 0.23f;
                    brakeButton.color = tempColour;
                    brakeInputTouch = 0;
                }
            }

            if (InputTouch.phase == TouchPhase.Moved || InputTouch.phase == TouchPhase.Stationary)
            {
                if (leftTurnButton.HitTest(InputTouch.position))
                {
                    var tempColour = leftTurnButton.color;
                    tempColour.a = 0.3f;
                    leftTurnButton.color = tempColour;
                    leftInputTouch = 1;
					
					if(Application.loadedLevelName == "1") 
					{ 
                	    // Either turn button hides the same tilt hint in the tutorial scene.
                	    tilt.SetActive(false);
					}
                }
            }

            else if (InputTouch.phase == TouchPhase.Ended)
            {
                if (leftTurnButton != null)
                {
                    var tempColour = leftTurnButton.color;
                    tempColour.a = 0.23f;
                    leftTurnButton.color = tempColour;
                    leftInputTouch = 0;
                }
            }

            if (InputTouch.phase == TouchPhase.Moved || InputTouch.phase == TouchPhase.Stationary)
            {
                if (rightTurnButton.HitTest(InputTouch.position))
                {
                    var tempColour = rightTurnButton.color;
                    tempColour.a = 0.3f;
                    rightTurnButton.color = tempColour;
                    rightInputTouch = 1;
					
					if(Application.loadedLevelName == "1") 
					{ 
                	    tilt.SetActive(false);
					}
                }
            }

            else if (InputTouch.phase == TouchPhase.Ended)
            {
                if (rightTurnButton != null)
                {
                    var tempColour = rightTurnButton.color;
                    tempColour.a = 0.23f;
                    rightTurnButton.color = tempColour;
                    rightInputTouch = 0;
                }
            }

            if (InputTouch.phase == TouchPhase.Ended)
            {
                // Reset fires on a release over the button; a new touch anywhere clears the flag,
                // and the reload after the loop runs in the same frame the flag is set.
                if (resetButton.HitTest(InputTouch.position))
                {
                    resetInputTouch = 1;
					
					  if(Application.loadedLevelName == "1") 
                  {       //masque l'indication du bouton de rotation dans le tutorial
                  reset.SetActive(false);
                    }
                }
            }
            else if (InputTouch.phase == TouchPhase.Began)
            {
                if (resetButton != null)
                    resetInputTouch = 0;
            }

            if (InputTouch.phase == TouchPhase.Ended)
            {
                if (crash_restart_button_texture.HitTest(InputTouch.position))
                {
                    // Restart reloads only after a crash or empty tank, setting time back to 1
                    // first so the reloaded scene is not frozen.
                    if (crashed == true || outoffuel == true)
                    {
                        crash_restart.SetActive(true);
                        Time.timeScale = 1.0f;
                        Application.LoadLevel(Application.loadedLevelName);
                    }
                    // The click sound plays on any release over the button, crashed or not.
                    if (volume == 1)
                        knock.audio.Play();
                }
            }

            if (InputTouch.phase == TouchPhase.Ended)
            {
                if (crash_garage_button_texture.HitTest(InputTouch.position))
                {
                    if (volume == 1)
                        knock.audio.Play();
                    if (crashed == true || outoffuel == true)
                    {
                        crash_garage.SetActive(true);
                        Time.timeScale = 1.0f;
                        // The garage is loaded by build index 2, while restart reloads the current
                        // scene by name.
                        Application.LoadLevel(2);
                    }

                    
                }
            }
        }//fin

		//le joueur reset le véhicule
        if (resetInputTouch == 1)
        {
            if (volume == 1)
                knock.audio.Play();
            // A reset reloads the current scene, discarding all vehicle and gauge state.
            Application.LoadLevel(Application.loadedLevelName);
            Time.timeScale = 1.0f;
        }
		
		//Les roues tournent
        wheelRight.Rotate(0, (-RightWheel.rpm / 60) * 360 * Time.deltaTime, 0);
        // rpm/60 is turns per second, times 360 degrees per second, times deltaTime the degrees
        // for this frame; 60 rpm spins a mesh 360 degrees a second.
        wheelLeft.Rotate(0, (-LeftWheel.rpm / 60) * 360 * Time.deltaTime, 0);

        WheelPosition();

        // EngineSound reads the currentSpeed stored by the last physics step.
        EngineSound();

        // BackLight runs before the Jump check below, so the handbrake lamp overrides it, except
        // below 3 km/h, where HandBrake shows the idle lamp.
        BackLight();

        //Controle le feu de frein du véhicule
        if (Input.GetButton("Jump") && !(currentSpeed < 3 && currentSpeed > -3))
            backLightObject.renderer.material = brakeLightMaterial;
    }

    public virtual void WheelPosition()
    {
		/*
		 * Cette fonction gère la position des roues du joueurs
		 */
        RaycastHit hit = new RaycastHit();
        Vector3 localPosition = new Vector3();

        // A ray as long as radius plus suspension is cast down the collider's up axis; on a hit
        // the mesh centre sits one radius above the hit point, otherwise it hangs at full
        // suspension below the collider.
        if (Physics.Raycast(RightWheel.transform.position, -RightWheel.transform.up, out hit, RightWheel.radius + RightWheel.suspensionDistance))
        {
            localPosition = hit.point + (RightWheel.transform.up * RightWheel.radius);
        }
        else
        {
            localPosition = RightWheel.transform.position - (RightWheel.transform.up * RightWheel.suspensionDistance);
        }
        wheelRight.transform.position = localPosition;




        // Same placement for the left wheel, reusing hit and localPosition.
        if (Physics.Raycast(LeftWheel.transform.position, -LeftWheel.transform.up, out hit, LeftWheel.radius + LeftWheel.suspensionDistance))
        {
            localPosition = hit.point + (LeftWheel.transform.up * LeftWheel.radius);
        }
        else
        {
            localPosition = LeftWheel.transform.position - (LeftWheel.transform.up * LeftWheel.suspensionDistance);
        }
        wheelLeft.transform.position = localPosition;

    }

    public virtual void controle_car()
    {
		
		/*
		 *Cette fonction controle les mouvements de la voiture
		 */

        rpm = Mathf.Round(RightWheel.rpm);
        // 2·3·radius approximates the wheel circumference, rpm·60 gives turns per hour, and /1000
        // turns metres into kilometres. Example: radius 0.5 and 100 rpm give 18.
        currentSpeed = (((2 * 3 * RightWheel.radius) * RightWheel.rpm * 60) / 1000);
        currentSpeed = Mathf.Round(currentSpeed);

        // Drive torque applies only inside the window between -maxReverseSpeed and topSpeed.
        if (currentSpeed < topSpeed && currentSpeed > -maxReverseSpeed)
        {
		if(gameObject.name=="PickUp") 
		 {

            // With the gas released the flag is 0, so motor torque is 0.
            RightWheel.motorTorque = maxTorque * motorInputTouch;
            LeftWheel.motorTorque = maxTorque * motorInputTouch;

			  if (motorInputTouch != 0)
            			explosion.particleEmitter.emit = true;
        		  else
           			 explosion.particleEmitter.emit = false;

		 }

		 else if(gameObject.name=="Tractor") 
		 {

                RightWheel.motorTorque = maxTorque * motorInputTouch;
                // The tractor drives its left wheel with a fifth of the torque: maxTorque 40 gives
                // 40 right and 8 left.
                LeftWheel.motorTorque = (maxTorque / 5) * motorInputTouch;

			 if (motorInputTouch != 0)
            	explosion.particleEmitter.emit = true;
        	else
            	explosion.particleEmitter.emit = false;
		 }

		 else if(gameObject.name=="Truck") 
		 {
         
                RightWheel.motorTorque = maxTorque * motorInputTouch;
                LeftWheel.motorTorque = maxTorque * motorInputTouch;

			   if (motorInputTouch != 0)
           				 explosion.particleEmitter.emit = true;
        		   else
            			explosion.particleEmitter.emit = false;

			}

        }
        else
        {
            // Outside the window a token torque of 2 replaces drive; since it is above 1,
            // releasing the gas there engages the braking below.
            RightWheel.motorTorque = 2.0f;
            LeftWheel.motorTorque = 2.0f;
        }

        //Decellerates at a point in top speed

        if (RightWheel.motorTorque > 1 && motorInputTouch == 0)
        {
            RightWheel.brakeTorque = decellarationSpeed;
            LeftWheel.brakeTorque = decellarationSpeed;
        }
        else
        {
            // Inside the window with the gas released, motor torque is 0, so no brake torque is
            // applied and the vehicle coasts.
            RightWheel.brakeTorque = 0;
            LeftWheel.brakeTorque = 0;
        }


        // Car deceleration
        if (brakeInputTouch == 1)
		{
		if(gameObject.name=="PickUp") 
		 {

            explosion.particleEmitter.emit = true;
            // The brake button replaces drive torque with -maxReverseSpeed, so it both slows
            // forward motion and drives backward; with 35 each wheel gets -35.
            RightWheel.motorTorque = -maxReverseSpeed;
            LeftWheel.motorTorque = -maxReverseSpeed;
		 }
		 else if(gameObject.name=="Tractor") 
		 {

            explosion.particleEmitter.emit = true;
                    // Moving forward, the tractor brakes its left wheel with -35 and its right
                    // with about -11.7; stopped or reversing, both get -8.75.
                    if (currentSpeed > 0)
                    {
                        RightWheel.motorTorque = -maxReverseSpeed / 3;
                        LeftWheel.motorTorque = -maxReverseSpeed;
                    }
                    else
                    {
                        RightWheel.motorTorque = -maxReverseSpeed / 4;
                        LeftWheel.motorTorque = -maxReverseSpeed / 4;
                    }
		 }
		 else if(gameObject.name=="Truck") 
		 {

            explosion.particleEmitter.emit = true;
            RightWheel.motorTorque = -maxReverseSpeed;
            LeftWheel.motorTorque = -maxReverseSpeed;
		 }

			
		}

        if (PlayerPrefs.GetInt("Accelerometer") == 0)
        {
            //Tilts the body with the turn buttons
            if (leftInputTouch == 1)
            {
		    if(gameObject.name=="Tractor") 
		    {

                   // controle_car runs from FixedUpdate, so deltaTime is the physics step; with
                   // 0.02 the left button adds 20050 about the body's z axis, and 40050 for the
                   // tractor.
                   rigidbody.AddRelativeTorque(0, 0, (2000000 * leftInputTouch * Time.deltaTime) + 50);
		    }

		    if(gameObject.name=="PickUp") 
		    {
                    rigidbody.AddRelativeTorque(0, 0, (1000000 * leftInputTouch * Time.deltaTime) + 50);
		    }

		    if(gameObject.name=="Truck") 
		    {
                    rigidbody.AddRelativeTorque(0, 0, (1000000 * leftInputTouch * Time.deltaTime) + 50);
		    }

            }

            if (rightInputTouch == 1)
            {
		    if(gameObject.name=="Tractor") 
		    {

                    // The +50 is added after the sign flip, so with a 0.02 step the right button
                    // gives -19950, and -39950 for the tractor.
                    rigidbody.AddRelativeTorque(0, 0, (2000000 * -rightInputTouch * Time.deltaTime) + 50);
		    }

		    if(gameObject.name=="PickUp") 
		    {

                    rigidbody.AddRelativeTorque(0, 0, (1000000 * -rightInputTouch * Time.deltaTime) + 50);
		    }

		    if(gameObject.name=="Truck") 
		    {

                    rigidbody.AddRelativeTorque(0, 0, (1000000 * -rightInputTouch * Time.deltaTime) + 50);
		    }

            }
        }

        //Apply body tilt from accelerometer
        else if (PlayerPrefs.GetInt("Accelerometer") == 1)
        {
            // Body torque follows the device's sideways acceleration in g, 50000 per g; tilting
            // toward positive x gives negative torque.
            rigidbody.AddRelativeTorque(0, 0, 50000 * -Input.acceleration.x);
            // Translate is relative, so both pedals move another 20 units along their x axis on
            // every physics step while tilt steering is on.
            GameObject.Find("Left_Pedal").transform.Translate(new Vector3(20, 0, 0));
            GameObject.Find("Right_Pedal").transform.Translate(new Vector3(20, 0, 0));
        }
    }

    public virtual void HandBrake()
    {
		/*
		 * Si le joueur appuie sur le bouton freiner (à la navigation) les roues patinent 
		 * et les lumieres des feux de freins s'activent
		 */
        if (Input.GetButton("Jump"))
        {
            backLightObject.renderer.material = brakeLightMaterial;
            braked = true;
        }
        else
            braked = false;

        if (braked)
        {
            RightWheel.brakeTorque = maxBrakeTorque;
            LeftWheel.brakeTorque = maxBrakeTorque;

            // Between -3 and 3 the lamp shows idle even while braking.
            if (currentSpeed < 3 && currentSpeed > -3)
                backLightObject.renderer.material = idleLightMaterial;
            else
                backLightObject.renderer.material = brakeLightMaterial;
            // Above 1 unit per second, forward stiffness drops to 0.15 so the wheels slide; nearly
            // stopped, stiffness 1 holds; releasing Jump restores the saved value.
            if (rigidbody.velocity.magnitude > 1)
                SetSlip(slipForwardFriction);
            else
                SetSlip(1);
        }
        else
            SetSlip(myForwardFriction);
    }

    public virtual void SetSlip(float currentForwardFriction)
    {
        // WheelFrictionCurve is a struct, so the curve is copied, changed and assigned back; a
        // field of the property's returned copy cannot be assigned.
        WheelFrictionCurve tmpF = RightWheel.forwardFriction;
        tmpF.stiffness = currentForwardFriction;
        RightWheel.forwardFriction = tmpF;

        tmpF = LeftWheel.forwardFriction;
        tmpF.stiffness = currentForwardFriction;
        LeftWheel.forwardFriction = tmpF;
    }

    public virtual void EngineSound()
    {
        int gear = 0;
        // gear ends at the first ratio above the current speed, or at the last ratio when none is,
        // so gearRatio must not be empty.
        for (gear = 0; gear < gearRatio.Length - 1; gear++)
        {
            // Example: gearRatio {20, 40, 60} at speed 30 stops at gear 1, giving minrate 20 and
            // maxrate 40; at speed 70 the loop ends on the last index, 2.
            if (gearRatio[gear] > currentSpeed)
                break;
        }
        float minrate = 0;
        float maxrate = 0;
        if (gear == 0)
        {
            minrate = 0;
            maxrate = gearRatio[gear];
        }
        else
        {
            minrate = gearRatio[gear - 1];
            maxrate = gearRatio[gear];
        }
        float realSpeed = currentSpeed - minrate;
        float speedRange = maxrate - minrate;
        float relSpeed = (realSpeed / speedRange) + 1;
        // Pitch rises linearly from 1 at rest to 2 at top speed: 40 with topSpeed 80 gives 1.5,
        // and reversing drops it below 1.
        audio.pitch = ((currentSpeed / topSpeed) + 1);
    }

    public virtual void BackLight()
    {
		/*
		 * Cette fonction controle les lumieres des feux du véhicule en fonction du controle du joueur
		 */
        if (currentSpeed > 0 && brakeInputTouch==1 && braked == false)
            backLightObject.renderer.material = brakeLightMaterial;
        else if (currentSpeed < 0 && motorInputTouch == 1 && braked == false)
            backLightObject.renderer.material = brakeLightMaterial; 
        else if (currentSpeed < 0 && brakeInputTouch == 1 && braked == false)
            backLightObject.renderer.material = reverseLightMaterial;
		else
            if (braked == false)
            backLightObject.renderer.material = idleLightMaterial;
    }

    public virtual void OnCollisionEnter(Collision collision)
    {
		
		/*
		 * Le joueur perd de la vie, si il a rentré violement dans un objet
		 */
        if (collision.relativeVelocity.magnitude > 8)
        {
            script = GameObject.Find("health").GetComponent("GuiGauge") as GuiGauge;
            script.m_value += collision.relativeVelocity.magnitude / 500;
            health += collision.relativeVelocity.magnitude / 500;
        }
    }
}
