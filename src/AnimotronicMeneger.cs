/*
 * Runs one night of a timed survival game inside a single scene. Each frame, Update advances the
 * Tim clock and drains the Bataray battery image according to which door and light flags are set.
 * It also switches stage indicators every 86 s and walks a hard-coded timeline for the chosen
 * Night, which toggles camera objects and opens and closes attacks by Osel, Mihale and Suck.
 * During an attack one flag counters it: door.LightBool for Osel, door.DoorBool for Mihale,
 * lights.LightBoolB for Suck. Keeping that flag off for 7 s, or clearing it after it has been set,
 * calls a scare method; the scare, like an empty battery, shuts input down and chains through
 * OnEND to an interstitial ad and a scene load by index. Reaching 516 s shows the win objects and
 * OnEnd loads the next scene, while OnEnable and OnDestroy create and release the ad.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using GoogleMobileAds.Api;

/// <summary>
/// Every attack here uses the same set of fields. A raise flag (Atack, AtackMihale, AtackSuck)
/// opens it. A marker (OselTimeEnd, miahaleEnd, SuckTimeEnd) records that the counter flag was seen
/// set. A permit flag (oselDoor, mihaleDoor, BackSuck) lets a seconds counter (OselTime, mihale,
/// Suck) grow. A closing block clears them all. All of this state is public, so it is serialized
/// and visible in the inspector while the scene runs.
/// </summary>
public class AnimotronicMeneger : MonoBehaviour {


    /// <summary>
    /// Hidden by each of the three scare methods and by the empty-battery path in Update; nothing
    /// in this class turns it back on.
    /// </summary>
    public GameObject panel;
    /// <summary>
    /// door1 and door2 are hidden only when the battery runs out; the scare methods leave both of
    /// them as they are.
    /// </summary>
    public GameObject door1;
    public GameObject door2;
    /// <summary>
    /// Ad unit id handed to the InterstitialAd constructor in OnEnable; changing it here changes
    /// which ad unit every night's scene requests.
    /// </summary>
    private string interstitialUnitId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

    /// <summary>
    /// Created and loaded in OnEnable, shown by ShowAd when OnEND runs, and destroyed in OnDestroy;
    /// ShowAd and OnDestroy both dereference it without a null check, so they rely on OnEnable
    /// having run first.
    /// </summary>
    private InterstitialAd interstitialAd;


    /// <summary>
    /// Shown while any of Atack, AtackMihale or AtackSuck is true and hidden otherwise; Update
    /// decides this at the very top of each frame.
    /// </summary>
    public GameObject Window;
    /// <summary>
    /// Hidden only in the empty-battery path; the scare methods do not touch it.
    /// </summary>
    public GameObject Office;

    /// <summary>
    /// CameraMove disabled on every scare and on an empty battery, so view movement stops at the
    /// same moment the cameras are hidden.
    /// </summary>
    public CameraMove Move;
    /// <summary>
    /// Hidden both on a scare and when the battery empties, alongside the panel.
    /// </summary>
    public GameObject button;
    /// <summary>
    /// Battery level held as an Image fill between 0 and 1. Update subtracts drain from fillAmount
    /// each frame and ends the night when it reaches 0. Unity's Image clamps fillAmount to 0..1, so
    /// the value settles at 0 instead of going negative, and the &lt;= 0 test in Update catches it.
    /// </summary>
    public Image Bataray;


    /// <summary>
    /// Marker for a Mihale attack: set to 1 on any frame where door.DoorBool is true during the
    /// attack, and reset to 0 by each Mihale closing block. While it is 1 and the attack is still
    /// open, a frame with door.DoorBool false calls OnMihaleScremer at once instead of waiting for
    /// the 7 s countdown.
    /// </summary>
    public float miahaleEnd;
    /// <summary>
    /// Shown together with n7 once Tim reaches 516, the same moment OnEnd is scheduled.
    /// </summary>
    public GameObject win;
    /// <summary>
    /// Second CameraMove reference. The scare methods disable it, but the battery path in Update
    /// does not; that path only reaches it one second later, when its delayed OnOselScremer call
    /// runs.
    /// </summary>
    public CameraMove control;
    //Смее=рть Везельчака когда закрыв дверь услышал звук
    public GameObject SuckSceremer;
    /// <summary>
    /// True while a Suck attack is open and lights.LightBoolB is false; only then does the Suck
    /// counter grow. Cleared when LightBoolB is true and by every Suck closing block.
    /// </summary>
    public bool BackSuck;
    /// <summary>
    /// Marker set to 1 when lights.LightBoolB is true during a Suck attack. If LightBoolB is then
    /// false on a later frame while AtackSuck still holds, OnSuckScremer is called immediately. The
    /// Suck closing blocks reset it to 0.
    /// </summary>
    public float SuckTimeEnd;
    /// <summary>
    /// Raise flag for Suck. The timeline sets it, the closing block clears it, and the Window check
    /// at the top of Update reads it.
    /// </summary>
    public bool AtackSuck;
    /// <summary>
    /// Shown for the whole Suck attack, even on frames where lights.LightBoolB is true; only the
    /// closing block hides it again.
    /// </summary>
    public GameObject suck;
    /// <summary>
    /// Seconds, summed from Time.deltaTime, during which BackSuck has let the Suck countdown run in
    /// the current attack; reaching 7 calls OnSuckScremer. Setting LightBoolB stops it growing, but
    /// after that, clearing LightBoolB scares at once through SuckTimeEnd, so the counter only
    /// decides the outcome while the light has not been used in this attack.
    /// </summary>
    public float Suck;

    /// <summary>
    /// Shown by OnEND, two seconds before OnLevel0 loads a scene.
    /// </summary>
    public GameObject End;
    /// <summary>
    /// Marker for an Osel attack: set to 1 on frames where door.LightBool is true during the
    /// attack. Every Osel and Mihale closing block zeroes it. On Nights 1 and 4 several camera-only
    /// blocks zero it too.
    /// </summary>
    public float OselTimeEnd;

    //Для смерти от миахелои
    public GameObject ScremMihale;
    /// <summary>
    /// Raise flag for Mihale attacks, set by the timeline and cleared by each Mihale closing block.
    /// </summary>
    public bool AtackMihale;
    /// <summary>
    /// Shown on every frame of a Mihale attack, then hidden again on the same frame if
    /// door.DoorBool is true, so it is visible only while that flag is false.
    /// </summary>
    public GameObject Mihale;
    /// <summary>
    /// Seconds, from Time.deltaTime, that mihaleDoor has let the Mihale countdown run; reaching 7
    /// calls OnMihaleScremer. Only the Mihale closing blocks reset it to 0.
    /// </summary>
    public float mihale;
    /// <summary>
    /// Permit for the Mihale countdown: true when door.DoorBool is false during an attack, false
    /// when it is true or when the attack closes.
    /// </summary>
    public bool mihaleDoor;

    /// <summary>
    /// Raise flag for Osel attacks. On any frame that begins with it false, Update zeroes OselTime,
    /// so each Osel attack counts from 0.
    /// </summary>
    public bool Atack;
    /// <summary>
    /// Seconds, from Time.deltaTime, that oselDoor has let the Osel countdown run; reaching 7 calls
    /// OnOselScremer.
    /// </summary>
    public float OselTime;
    /// <summary>
    /// Supplies DoorBool, which counters Mihale, and LightBool, which counters Osel; both flags
    /// also drain the battery. Disabled on a scare and on an empty battery.
    /// </summary>
    public Door door;
    /// <summary>
    /// Permit for the Osel countdown: true when door.LightBool is false during an attack, cleared
    /// when it is true or when the attack closes.
    /// </summary>
    public bool oselDoor;
    /// <summary>
    /// Supplies LightBool, LightBoolR and LightBoolB, each of which drains the battery; LightBoolB
    /// also counters Suck attacks. Disabled on a scare and on an empty battery.
    /// </summary>
    public Light lights;

    /// <summary>
    /// Shown during an Osel attack only while door.LightBool is false, and hidden by every Osel
    /// closing block and by several camera blocks.
    /// </summary>
    public GameObject Osel;
    /// <summary>
    /// Shown by OnOselScremer, which serves both the Osel attack checks and the empty-battery path.
    /// </summary>
    public GameObject OselScremer;


    /// <summary>
    /// Cam2M2 to Cam2M4 and CamM1 to CamM4 are switched as a group by the timeline blocks. Every
    /// block whose time has passed runs again each frame, so the block latest in code order decides
    /// which of these objects stay active.
    /// </summary>
    public GameObject Cam2M2;
    public GameObject Cam2M3;
    public GameObject Cam2M4;

    /// <summary>
    /// CamM3 is not touched by every block. It keeps whatever state the last block that did touch
    /// it left, for example from 290 s to 380 s on Night 1.
    /// </summary>
    public GameObject CamM1;
    public GameObject CamM2;
    public GameObject CamM3;
    public GameObject CamM4;


    /// <summary>
    /// Seconds since this component began updating, summed from Time.deltaTime; stages, schedules
    /// and the 516 s win all compare against it. Nothing in this class resets it.
    /// </summary>
    public float Tim;
    public int TimeTV;
    /// <summary>
    /// Selects which schedule Update runs (1 to 5), is written to PlayerPrefs under "night", and is
    /// the scene index used by OnLevel0 and the base for OnEnd's choice. Any other value still runs
    /// the battery, Window, stage indicators and clock, but no attacks.
    /// </summary>
    public int Night;

    /// <summary>
    /// n1 to n7 are stage indicators driven by Tim in 86 s steps. This class only ever hides n1, so
    /// its starting visibility comes from the scene.
    /// </summary>
    [Header("Night")]
    public GameObject n1;
    [Header("Night")]
    public GameObject n2;
    [Header("Night")]
    public GameObject n3;
    [Header("Night")]
    public GameObject n4;
    [Header("Night")]
    public GameObject n5;
    [Header("Night")]
    public GameObject n6;
    [Header("Night")]
    public GameObject n7;

    /// <summary>
    /// cam1 to cam4 are only ever hidden here, either by a scare or by an empty battery.
    /// </summary>
    [Header("Cam")]
    public GameObject cam1;
    [Header("Cam")]
    public GameObject cam2;
    [Header("Cam")]
    public GameObject cam3;
    [Header("Cam")]
    public GameObject cam4;




    // Use this for initialization
    void Start() {

        // Stores the current night under the "night" key as soon as the scene starts. The saved
        // value is therefore the night most recently started, whether or not it was finished.
        PlayerPrefs.SetInt("night", Night);

    
    }

    // Update is called once per frame
    void Update() {


        // The three attack flags read here are the values the previous frame's timeline left. A
        // flag that is set and then cleared within one frame never shows the Window; for example,
        // after 275 s on Night 1, Atack is raised and dropped again on each frame.
        if (!Atack && !AtackMihale && !AtackSuck)
        {
            Window.SetActive(false);
        }

        if (Atack == true)
        {
            Window.SetActive(true);
        }
        if (AtackMihale == true)
        {
            Window.SetActive(true);
        }
        if (AtackSuck == true)
        {
            Window.SetActive(true);
        }

        //Если мало батареек
        if (Bataray.fillAmount <= 0f)
        {
            // Empty battery: hide every view and control, stop movement, the door and the lights,
            // and ask for OnOselScremer one second later. enabled = false stops later Update
            // calls, but the remainder of this frame's Update, drain and timeline included, still
            // runs after this block.
            cam1.SetActive(false);
            cam2.SetActive(false);
            cam3.SetActive(false);
            cam4.SetActive(false);
            panel.SetActive(false);
            door1.SetActive(false);
            door2.SetActive(false);
            button.SetActive(false);
            Office.SetActive(false);
            Move.enabled = false;
            door.enabled = false;
            lights.enabled = false;
            Invoke("OnOselScremer", 1f);
            enabled = false;
        }
        //Если используется мало батаррек
        if (door.LightBool == true)
        {
            // Drain per second as a fraction of a full battery: door.LightBool and door.DoorBool
            // take 0.005 each, each of the three lights flags takes 0.00096, and 0.00004 always
            // goes. Multiplying by Time.deltaTime makes this independent of frame rate. Example:
            // door.DoorBool alone drains 0.00504 per second, so a full battery lasts about 198 s;
            // with door.LightBool as well it drains 0.01004, about 100 s.
            Bataray.fillAmount = Bataray.fillAmount - Time.deltaTime * 0.005f;
        }
        if (door.DoorBool == true)
        {
            Bataray.fillAmount = Bataray.fillAmount - Time.deltaTime * 0.005f;
        }
        if (lights.LightBool == true)
        {
            // Each lights flag costs about a fifth of a door flag: 0.00096 against 0.005 per
            // second. All three together drain 0.00288, which empties a full battery in about 347
            // s.
            Bataray.fillAmount = Bataray.fillAmount - Time.deltaTime * 0.00096f;
        }
        if (lights.LightBoolR == true)
        {
            Bataray.fillAmount = Bataray.fillAmount - Time.deltaTime * 0.00096f;
        }
        if (lights.LightBoolB == true)
        {
            Bataray.fillAmount = Bataray.fillAmount - Time.deltaTime * 0.00096f;
        }
        // Base drain with every flag off is 0.00004 per second, about 25000 s from full, well past
        // the 516 s night.
        Bataray.fillAmount = Bataray.fillAmount - Time.deltaTime * 0.00004f;
        //Смена ночей
        if (Tim >= 86f)
        {
            // Stages switch every 86 s: 86, 172, 258, 344, 430 and 516. Each block keeps running
            // on every later frame, and the last passed block wins. At Tim 200, for example, the
            // 86 block turns n2 on and the 172 block turns it off again, leaving n3 as the only
            // one of n1 to n5 shown.
            n1.SetActive(false);
        }
        if (Tim >= 86f)
        {
            n2.SetActive(true);
        }
        if (Tim >= 86f)
        {
            n3.SetActive(false);
        }
        if (Tim >= 86f)
        {
            n4.SetActive(false);
        }
        if (Tim >= 86f)
        {
            n5.SetActive(false);
        }

        if (Tim >= 172f)
        {
            n1.SetActive(false);
        }
        if (Tim >= 172f)
        {
            n2.SetActive(false);
        }
        if (Tim >= 172f)
        {
            n3.SetActive(true);
        }
        if (Tim >= 172f)
        {
            n4.SetActive(false);
        }
        if (Tim >= 172f)
        {
            n5.SetActive(false);
        }

        if (Tim >= 258f)
        {
            n1.SetActive(false);
        }
        if (Tim >= 258f)
        {
            n2.SetActive(false);
        }
        if (Tim >= 258f)
        {
            n3.SetActive(false);
        }
        if (Tim >= 258f)
        {
            n4.SetActive(true);
        }
        if (Tim >= 258f)
        {
            n5.SetActive(false);
        }

        if (Tim >= 344f)
        {
            n1.SetActive(false);
        }
        if (Tim >= 344f)
        {
            n2.SetActive(false);
        }
        if (Tim >= 344f)
        {
            n3.SetActive(false);
        }
        if (Tim >= 344f)
        {
            n4.SetActive(false);
        }
        if (Tim >= 344f)
        {
            n5.SetActive(true);
        }

        if (Tim >= 430f)
        {
            n1.SetActive(false);
        }
        if (Tim >= 430f)
        {
            n2.SetActive(false);
        }
        if (Tim >= 430f)
        {
            n3.SetActive(false);
        }
        if (Tim >= 430f)
        {
            n4.SetActive(false);
        }
        if (Tim >= 430f)
        {
            // n6 is switched on here and turned off only by the 516 block; the earlier stages
            // never touch n6 or n7.
            n5.SetActive(false);
            n6.SetActive(true);
        }

        if (Tim >= 516f)
        {
            n1.SetActive(false);
        }
        if (Tim >= 516f)
        {
            n2.SetActive(false);
        }
        if (Tim >= 516f)
        {
            n3.SetActive(false);
        }
        if (Tim >= 516f)
        {
            n4.SetActive(false);
        }
        if (Tim >= 516f)
        {
            n5.SetActive(false);
            n6.SetActive(false);
            n7.SetActive(true);
            // The win path leaves Update enabled. Attacks, countdowns and battery drain therefore
            // keep running for the 7 s until OnEnd loads the next scene; on Night 5, for example,
            // the Suck attack from 510 s is still open at 516 s.
            win.SetActive(true);
            Invoke("OnEnd", 7f);
        }


        //Таймер
        // Night 1's countdowns. Nights 2 to 5 run their own at the top of their blocks below.
        if (Night == 1 && AtackMihale && mihaleDoor)
        {
            // mihaleDoor is set by the Night 1 Mihale block further down the same method, so this
            // countdown reads the value left by the previous frame. At 60 frames per second, 7 s
            // is about 420 frames of door.DoorBool being false.
            mihale = mihale + Time.deltaTime;

            if (mihale >= 7f)
            {
                OnMihaleScremer();
            }
        }
        //Маринкино крыло
        //Таймер
        if (Night == 1 && Atack && oselDoor)
        {
            // Same seven-second countdown for Osel, allowed by oselDoor, which the Osel blocks set
            // while door.LightBool is false.
            OselTime = OselTime + Time.deltaTime;

            if (OselTime >= 7f)
            {
                OnOselScremer();
            }
        }

        //Тик-Так
        Tim = Tim + Time.deltaTime;
        // The clock advances here, after the stage indicators and Night 1 countdowns have used
        // last frame's time but before the night schedules compare against it. OselTime is zeroed
        // on every frame that begins without an open Osel attack.
        if (!Atack)
        {
            OselTime = 0;
        }

         //Ночь 1
        if (Night == 1)
        {
            //Ресение
            if (Tim >= 86f)
            {
                // Night 1 schedule. A block for X runs on every frame from X onward, so later
                // blocks must set the same objects to take effect, and blocks must stay in
                // ascending order of X. At Tim 180, for example, the 86 block turns CamM1 on, then
                // the 172 block turns it off and CamM4 on.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);
            }

            if (Tim >= 172f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            //Маринкино крыло
            if (Tim >= 257f)
            {
                // First Osel attack: Atack is raised from 257 s and the attack block below runs
                // from 258 s. From 275 s the closing block clears Atack again later in every
                // frame, after this line has set it.
                Atack = true;
            }
            if (Atack && Tim >= 258f)
            {
                // OselTimeEnd is 1 only if door.LightBool was true on an earlier frame of this
                // attack, so clearing door.LightBool before the attack closes scares on that frame
                // rather than after 7 s.
                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);


                // Osel is shown first and, if door.LightBool is true, hidden again on the same
                // frame, so it is visible only while that flag is false.
                Osel.SetActive(true);
                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                // With door.LightBool false, oselDoor lets the countdown near the top of Update
                // add time on the next frame; 7 s of this ends in OnOselScremer.
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }


            // Closing block: from 275 s, if the countdown has not gone past 7, the attack ends and
            // its marker, permit, cameras and Osel are reset. It keeps running on every later
            // frame and undoes what the 257 and 258 blocks set. Because it runs after them, the
            // first attack stays closed.
            if (OselTime <= 7f && Tim >= 275f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                // Atack was cleared on the previous line, so oselDoor is cleared too; the
                // countdown stops from the next frame.
                if (!Atack)
                {
                    oselDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }

            // From 290 s this block, and the 320 and 330 blocks after it, zero OselTimeEnd on
            // every frame. They run after the 258 block, which may have set it to 1 earlier in the
            // same frame.
            if (Tim >= 290f)
            {
                OselTimeEnd = 0f;
                CamM4.SetActive(false);
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM3.SetActive(true);

                Osel.SetActive(false);
            }

            if (Tim >= 320f)
            {
                OselTimeEnd = 0f;

                CamM2.SetActive(false);

                Cam2M4.SetActive(true);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(true);
            }

            // At 330 s CamM1 goes off and CamM4 on, with Cam2M4 still on; CamM3, switched on at
            // 290, is left as it was.
            if (Tim >= 330f)
            {
                OselTimeEnd = 0f;
                CamM2.SetActive(false);

                Cam2M4.SetActive(true);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }



            // Second Osel attack, 359 s to 377 s. The 258 block still runs first on each frame and
            // turns Cam2M3 on; this block then turns Cam2M3 off and Cam2M2 on.
            if (Tim >= 359f)
            {
                Atack = true;
            }

            if (Atack && Tim >= 360f)
            {

                // Same marker check as the first attack. Atack is not repeated in the condition
                // because the block is only entered with Atack true.
                if (OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                // Same reaction to door.LightBool as in the first attack: setting the flag marks
                // OselTimeEnd, hides Osel and stops the countdown.
                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the second attack at 377 s and leaves Cam2M2 as the only camera object
            // switched on.
            if (OselTime <= 7f && Tim >= 377f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }

            //Mihale




            if (Tim >= 380f)
            {
                // From 380 s CamM3 and Cam2M2 are on; the Mihale block below turns CamM3 off again
                // once Tim reaches 391.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);

            }

            if (Tim >= 390f)
            {
                // Mihale attack from 390 s. It is countered by door.DoorBool, where Osel was
                // countered by door.LightBool.
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (AtackMihale && miahaleEnd >= 1f && door.DoorBool == false)
                {

                    // The marker check sits outside the 391 test, but miahaleEnd can only become 1
                    // inside that test, so before 391 s this check cannot fire.
                    OnMihaleScremer();
                }
                if (Tim >= 391f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    // With door.DoorBool true, the marker is set, Mihale is hidden again on this
                    // frame and the countdown stops.
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    // mihaleDoor allows the Night 1 Mihale countdown at the top of Update on the
                    // next frame.
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the Mihale attack at 400 s and also zeroes OselTimeEnd. The countdown already
            // calls OnMihaleScremer at 7, so the 10 here does not change when an attack that has
            // not ended in a scare closes.
            if (mihale <= 10f && Tim >= 400f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }
        }

        //2-Я ночь
        if (Night == 2)
        {
            //Таймер
            if (AtackSuck && BackSuck)
            {
                // 07f is simply 7 s. BackSuck, the permit read here, is set by the Suck attack
                // blocks below while lights.LightBoolB is false.
                Suck = Suck + Time.deltaTime;

                if (Suck >= 07f)
                {
                    OnSuckScremer();
                }
            }
            if (AtackMihale && mihaleDoor)
            {
                mihale = mihale + Time.deltaTime;

                if (mihale >= 7f)
                {
                    OnMihaleScremer();
                }
            }
            // All three countdowns run before this night's schedule, so they use the permits the
            // previous frame left.
            if (Atack && oselDoor)
            {
                OselTime = OselTime + Time.deltaTime;

                if (OselTime >= 7f)
                {
                    OnOselScremer();
                }
            }

            // Night 2 schedule; the same per-frame overwrite rule as Night 1 applies. From 30 s
            // Cam2M2 and CamM3 are on.
            if (Tim >= 30f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            // First Mihale attack: raised at 65 s, Mihale shown from 66 s, closed at 73 s.
            if (Tim >= 65f)
            {
                AtackMihale = true;
            }

            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                // From 66 s Mihale is visible and the camera set is replaced; door.DoorBool
                // decides between the marker and the countdown permit.
                if (Tim >= 66f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the first Mihale attack at 73 s. Like every closing block, it then reruns on
            // each later frame and resets the Mihale state before the second attack's lines run
            // again.
            if (mihale <= 7f && Tim >= 73f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }



            // At 79 s CamM3 and Cam2M2 are switched on again, which overrides the CamM2 set left
            // by the 73 s close.
            if (Tim >= 79f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            // Second Mihale attack is raised at 86 s, but Mihale only appears from 126 s and the
            // attack closes at 133 s. Between 86 and 126 AtackMihale ends each frame true, so
            // Window shows. The 73 s close earlier in the frame keeps mihaleDoor false, so the
            // countdown does not run in that span.
            if (Tim >= 86f)
            {
                AtackMihale = true;
            }

            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                // From 126 s this block runs after the 73 s close in each frame, so its camera,
                // Mihale and permit settings are the ones that remain.
                if (Tim >= 126f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the second Mihale attack at 133 s; CamM2 ends on.
            if (mihale <= 7f && Tim >= 133f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

            // Camera-only steps at 160 s and 172 s: CamM1 first, then CamM4, with Cam2M3 on in
            // both.
            if (Tim >= 160f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);
            }

            if (Tim >= 172f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            //Маринкино крыло
            if (Tim >= 200f)
            {
                // Osel attack: raised at 200 s, attack block from 201 s, closed at 208 s, giving a
                // window of about 7 s.
                Atack = true;
            }

            if (Atack && Tim >= 201f)
            {

                // Setting and then clearing door.LightBool inside the 201 to 208 s window scares
                // immediately through OselTimeEnd.
                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                // While door.LightBool is true, Osel stays hidden and the countdown does not
                // advance.
                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the attack at 208 s unless the countdown passed 7; this leaves CamM2 on.
            if (OselTime <= 7f && Tim >= 208f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            //Везельчак


            if (Tim >= 250f)
            {
                // Suck attack: suck is shown and AtackSuck raised from 250 s, the attack block
                // runs from 251 s, and it closes at 258 s. It is countered by lights.LightBoolB.
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 251f)
            {

                // SuckTimeEnd is 1 only if LightBoolB was true on an earlier frame of this attack,
                // so turning it off again before 258 s calls OnSuckScremer on that frame.
                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                // Unlike the Osel and Mihale blocks, LightBoolB being true does not hide suck; it
                // only sets the marker and stops the countdown.
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                // BackSuck lets the Suck countdown at the top of this night's block run on the
                // next frame.
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the Suck attack at 258 s: counter, marker, raise flag and permit are cleared
            // and suck is hidden.
            if (Suck <= 7f && Tim >= 258f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }
            //Сепо
            if (Tim >= 300f)
            {
                // Camera-only steps at 300 s and 350 s, with no attack opened between the 258 s
                // Suck close and 440 s.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);

            }

            if (Tim >= 350f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }


            //Маринка 4
            if (Tim >= 440f)
            {
                // Osel attack from 440 s, shown from 441 s, closed at 448 s.
                Atack = true;
            }

            if (Atack && Tim >= 441f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the 440 s attack at 448 s.
            if (OselTime <= 7f && Tim >= 448f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            //Мих 5
            if (Tim >= 470f)
            {
                // At 470 s CamM3 and Cam2M2 come on, ahead of the last Mihale attack.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            // Last Mihale attack of Night 2: raised at 499 s, shown from 500 s, closed at 510 s,
            // six seconds before the 516 s win.
            if (Tim >= 499f)
            {
                AtackMihale = true;
            }

            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 500f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 499 s attack at 510 s; nothing further is scheduled on Night 2 before the
            // win at 516 s.
            if (mihale <= 7f && Tim >= 510f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }
        }

        //Ночь 3
        if (Night == 3)
        {
            //Таймер
            if (AtackSuck && BackSuck)
            {
                // Night 3 countdowns, identical to Night 2's; each reaches its scare after 7 s of
                // its permit being set.
                Suck = Suck + Time.deltaTime;

                if (Suck >= 07f)
                {
                    OnSuckScremer();
                }
            }
            if (AtackMihale && mihaleDoor)
            {
                mihale = mihale + Time.deltaTime;

                if (mihale >= 7f)
                {
                    OnMihaleScremer();
                }
            }
            // The Osel countdown uses oselDoor from the previous frame, as set by whichever Osel
            // block ran last.
            if (Atack && oselDoor)
            {
                OselTime = OselTime + Time.deltaTime;

                if (OselTime >= 7f)
                {
                    OnOselScremer();
                }
            }
            // Night 3 schedule; it opens with camera steps at 20 s and 30 s, leaving CamM4 and
            // Cam2M3 on.
            if (Tim >= 20f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);
            }

            if (Tim >= 30f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            //Маринка
            if (Tim >= 46f)
            {
                // First Osel attack: raised at 46 s, shown from 47 s, closed at 54 s.
                Atack = true;
            }

            if (Atack && Tim >= 47f)
            {

                // Marker check for the 47 to 54 s window.
                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                // door.LightBool true marks OselTimeEnd, hides Osel and drops oselDoor, so the
                // countdown stops.
                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }


            // Closes the first Osel attack at 54 s, leaving CamM2 on.
            if (OselTime <= 7f && Tim >= 54f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            // Camera steps at 70 s and 80 s bring back CamM1 and then CamM4.
            if (Tim >= 70f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);

            }

            if (Tim >= 80f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }
            // Second Osel attack: raised at 84 s, shown from 85 s, closed at 92 s. The 46 to 54 s
            // blocks still run first on each frame, and these later ones overwrite them.
            if (Tim >= 84f)
            {
                Atack = true;
            }

            if (Atack && Tim >= 85f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the second Osel attack at 92 s.
            if (OselTime <= 7f && Tim >= 92f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            //Миха первый раз 
            if (Tim >= 100f)
            {
                // At 100 s CamM3 and Cam2M2 come on before the first Mihale attack.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            // First Mihale attack: raised at 110 s, shown from 111 s, closed at 117 s.
            if (Tim >= 110f)
            {
                AtackMihale = true;
            }

            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    // miahaleEnd is 1 only after door.DoorBool was true earlier in this attack, so
                    // opening it again scares here.
                    OnMihaleScremer();
                }
                if (Tim >= 111f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the first Mihale attack at 117 s and also zeroes OselTimeEnd.
            if (mihale <= 7f && Tim >= 117f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }



            // At 120 s CamM3 is switched on again, undoing the 111 s block's CamM3 off.
            if (Tim >= 120f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            ///Миха2
            if (Tim >= 140f)
            {
                // Second Mihale attack: raised at 140 s, shown from 141 s, closed at 148 s.
                AtackMihale = true;
            }

            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 141f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 140 s attack at 148 s.
            if (mihale <= 7f && Tim >= 148f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);


            }
            //Везельчак


            if (Tim >= 160f)
            {
                // Suck attack: raised at 160 s, attack block from 161 s, closed at 168 s.
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 161f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                // suck stays visible for the whole window; lights.LightBoolB only changes the
                // marker and permit.
                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the Suck attack at 168 s and hides suck.
            if (Suck <= 7f && Tim >= 168f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }

//Миха 3




            if (Tim >= 190f)
            {
                // At 190 s CamM3 and Cam2M2 come on.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);

            }

            // Third Mihale attack: raised at 220 s, shown from 221 s, closed at 228 s.
            if (Tim >= 220f)
            {
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 221f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 220 s attack at 228 s.
            if (mihale <= 7f && Tim >= 228f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

            // Fourth Mihale attack: raised at 240 s, shown from 241 s, closed at 250 s, a window
            // of about 9 s.
            if (Tim >= 240f)
            {
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 241f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 240 s attack at 250 s.
            if (mihale <= 7f && Tim >= 250f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

            //МИх 6

            if (Tim >= 270f)
            {
                // At 270 s CamM3 and Cam2M2 come on ahead of the fifth Mihale attack.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            // Fifth Mihale attack: raised at 300 s, shown from 301 s, closed at 311 s.
            if (Tim >= 300f)
            {
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 301f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }

            }

            // Closes the 300 s attack at 311 s.
            if (mihale <= 7f && Tim >= 311f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;
                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

        // This block is still inside Night == 3 despite its shallower indentation; the Night 3
        // brace closes after the 481 s block. Camera steps here run at 330 s and 340 s.
        if (Tim >= 330f)
        {
            CamM2.SetActive(false);

            Cam2M4.SetActive(false);
            Cam2M2.SetActive(false);
            Cam2M3.SetActive(true);
            CamM1.SetActive(true);

        }

        if (Tim >= 340f)
        {
            CamM2.SetActive(false);

            Cam2M4.SetActive(false);
            Cam2M2.SetActive(false);
            Cam2M3.SetActive(true);
            CamM1.SetActive(false);
            CamM4.SetActive(true);
        }

        // Osel attack: raised at 350 s, shown from 351 s, closed at 361 s.
        if (Tim >= 350f)
        {
            Atack = true;
        }

        if (Atack && Tim >= 351f)
        {

            if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
            {
                OnOselScremer();
            }


            CamM2.SetActive(false);

            Cam2M4.SetActive(false);
            Cam2M2.SetActive(false);
            Cam2M3.SetActive(true);
            CamM1.SetActive(false);
            CamM4.SetActive(false);

            Osel.SetActive(true);

            if (door.LightBool == true)
            {
                OselTimeEnd = 1f;
                Osel.SetActive(false);
                oselDoor = false;

            }
            if (door.LightBool == false && Atack == true)
            {
                oselDoor = true;

            }
            if (!Atack)
            {
                OselTime = 0;
            }

        }

        // Closes the 350 s Osel attack at 361 s.
        if (OselTime <= 7f && Tim >= 361f)
        {
            OselTimeEnd = 0f;
            Atack = false;

            if (!Atack)
            {
                oselDoor = false;
            }

            CamM4.SetActive(false);
            CamM2.SetActive(true);

            Cam2M4.SetActive(false);
            Cam2M2.SetActive(false);
            Cam2M3.SetActive(false);
            CamM1.SetActive(false);

            Osel.SetActive(false);
        }
        //Миха мин
        if (Tim >= 410f)
        {
            // Camera steps at 410 s and 430 s bring back CamM1, then CamM4.
            CamM2.SetActive(false);

            Cam2M4.SetActive(false);
            Cam2M2.SetActive(false);
            Cam2M3.SetActive(true);
            CamM1.SetActive(true);

        }

        if (Tim >= 430f)
        {
            CamM2.SetActive(false);

            Cam2M4.SetActive(false);
            Cam2M2.SetActive(false);
            Cam2M3.SetActive(true);
            CamM1.SetActive(false);
            CamM4.SetActive(true);
        }

        //Последняя Маринка
        if (Tim >= 470f)
        {
            // Last Osel attack of Night 3: raised at 470 s, shown from 471 s, closed at 481 s.
            Atack = true;
        }

        if (Atack && Tim >= 471f)
        {

            if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
            {
                OnOselScremer();
            }


            CamM2.SetActive(false);

            Cam2M4.SetActive(false);
            Cam2M2.SetActive(false);
            Cam2M3.SetActive(true);
            CamM1.SetActive(false);
            CamM4.SetActive(false);

            Osel.SetActive(true);

            if (door.LightBool == true)
            {
                OselTimeEnd = 1f;
                Osel.SetActive(false);
                oselDoor = false;

            }
            if (door.LightBool == false && Atack == true)
            {
                oselDoor = true;

            }
            if (!Atack)
            {
                OselTime = 0;
            }

        }

        // Closes the 470 s attack at 481 s; nothing else is scheduled on Night 3 before 516 s.
        if (OselTime <= 7f && Tim >= 481f)
        {
            OselTimeEnd = 0f;
            Atack = false;

            if (!Atack)
            {
                oselDoor = false;
            }

            CamM4.SetActive(false);
            CamM2.SetActive(true);

            Cam2M4.SetActive(false);
            Cam2M2.SetActive(false);
            Cam2M3.SetActive(false);
            CamM1.SetActive(false);

            Osel.SetActive(false);
        }
    }



        //4-Я ночь
        if (Night == 4)
        {
            //Таймер
            if(AtackSuck && BackSuck)
            {
                // Night 4 countdowns, matching Nights 2 and 3.
                Suck = Suck + Time.deltaTime;

                if(Suck >= 07f)
                {
                    OnSuckScremer();
                }
            }
            if (AtackMihale && mihaleDoor)
            {
                mihale = mihale + Time.deltaTime;

                if (mihale >= 7f)
                {
                    OnMihaleScremer();
                }
            }
            if (Atack && oselDoor)
            {
                OselTime = OselTime + Time.deltaTime;

                if (OselTime >= 7f)
                {
                    OnOselScremer();
                }
            }

            // Night 4 schedule; it opens with camera steps at 20 s and 30 s.
            if (Tim >= 20f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);
            }

            if (Tim >= 30f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            //Маринка 1 ч
            if (Tim >= 39f)
            {
                // First Osel attack: raised at 39 s, shown from 40 s, closed at 50 s.
                Atack = true;
            }

            if (Atack && Tim >= 40f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }


            // Closes the 39 s attack at 50 s.
            if (OselTime <= 7f && Tim >= 50f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            // From 100 s this block, and the 110 s and 140 s blocks, zero OselTimeEnd on every
            // frame, after the 40 s block may have set it earlier in the same frame.
            if (Tim >= 100f)
            {
                OselTimeEnd = 0f;
                CamM4.SetActive(false);
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM3.SetActive(true);

                Osel.SetActive(false);
            }

            // At 110 s Cam2M4 and CamM1 are on; CamM3 from the 100 s block is left on.
            if (Tim >= 110f)
            {
                OselTimeEnd = 0f;

                CamM2.SetActive(false);

                Cam2M4.SetActive(true);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(true);
            }

            if (Tim >= 140f)
            {
                OselTimeEnd = 0f;
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }
            //Маринка

            if (Tim >= 149f)
            {
                // Second Osel attack: raised at 149 s, shown from 150 s, closed at 160 s. This one
                // switches Cam2M2 on instead of Cam2M3.
                Atack = true;
            }

            if (Atack && Tim >= 150f)
            {

                if (OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                // The 40 s block has already turned Cam2M3 on this frame; this block turns it off
                // and Cam2M2 on.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the 149 s attack at 160 s and leaves Cam2M2 on rather than CamM2.
            if (OselTime <= 7f && Tim >= 160f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            //Mihale




            if (Tim >= 180f)
            {
                // At 180 s CamM3 and Cam2M2 come on before the Mihale attacks.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);

            }

            // First Mihale attack: raised at 200 s, shown from 201 s, closed at 211 s.
            if (Tim >= 200f)
            {
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 201f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 200 s attack at 211 s.
            if (mihale <= 7f && Tim >= 211f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

            // Second Mihale attack: raised at 240 s, shown from 241 s, closed at 251 s.
            if (Tim >= 240f)
            {
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 241f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 240 s attack at 251 s.
            if (mihale <= 7f && Tim >= 251f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }
            // At 280 s CamM3 and Cam2M2 come on again.
            if (Tim >= 280f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            // Third Mihale attack: raised at 290 s, shown from 291 s, closed at 300 s.
            if (Tim >= 290f)
            {
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 291f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 290 s attack at 300 s.
            if (mihale <= 7f && Tim >= 300f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

            // Camera steps at 310 s and 340 s bring back CamM1, then CamM4.
            if (Tim >= 310f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);

            }

            if (Tim >= 340f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            // Third Osel attack: raised at 350 s, shown from 351 s, closed at 361 s.
            if (Tim >= 350f)
            {
                Atack = true;
            }

            if (Atack && Tim >= 351f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the 350 s attack at 361 s.
            if (OselTime <= 7f && Tim >= 361f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }

            // Night 4's only Suck attack: raised at 371 s, attack block from 372 s, closed at 382
            // s.
            if(Tim >= 371f)
            {
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 372f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the Suck attack at 382 s and hides suck.
            if (Suck <= 7f && Tim >= 382f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }

            // Camera steps at 400 s and 410 s.
            if (Tim >= 400f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);

            }
            if (Tim >= 410f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            // Fourth Osel attack: raised at 440 s, shown from 441 s, closed at 448 s.
            if (Tim >= 440f)
            {
                Atack = true;
            }

            if (Atack && Tim >= 441f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the 440 s attack at 448 s.
            if (OselTime <= 7f && Tim >= 448f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            // At 470 s CamM3 and Cam2M2 come on before the last Mihale attack.
            if (Tim >= 470f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            // Last Mihale attack of Night 4: raised at 499 s, shown from 500 s, closed at 510 s.
            if (Tim >= 499f)
            {
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 500f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }

            }

            // Closes the 499 s attack at 510 s, six seconds before the win at 516 s.
            if (mihale <= 7f && Tim >= 510f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;
                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }
        }




        //Ночь 5 
        if (Night == 5)
        {
            //Таймер
            if (AtackSuck && BackSuck)
            {
                // Night 5 countdowns, matching the other nights; Night 5 has the most attacks.
                Suck = Suck + Time.deltaTime;

                if (Suck >= 07f)
                {
                    OnSuckScremer();
                }
            }
            if (AtackMihale && mihaleDoor)
            {
                mihale = mihale + Time.deltaTime;

                if (mihale >= 7f)
                {
                    OnMihaleScremer();
                }
            }
            if (Atack && oselDoor)
            {
                OselTime = OselTime + Time.deltaTime;

                if (OselTime >= 7f)
                {
                    OnOselScremer();
                }
            }
            // Night 5 schedule; it opens with camera steps at 10 s and 17 s.
            if (Tim >= 10f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);
            }

            if (Tim >= 17f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            // First Osel attack: raised at 24 s, shown from 25 s, closed at 32 s.
            if (Tim >= 24f)
            {
                Atack = true;
            }

            if (Atack && Tim >= 25f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the 24 s attack at 32 s.
            if (OselTime <= 7f && Tim >= 32f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }

            // At 40 s CamM3 and Cam2M2 come on.
            if (Tim >= 40f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            //Миха
            if (Tim >= 45f)
            {
                // First Mihale attack: raised at 45 s but shown only from 50 s, and closed at 57
                // s. Window already shows from 45 s.
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false && AtackMihale)
                {

                    // Before 50 s miahaleEnd cannot have been set in this attack, so this check
                    // only fires from 50 s on.
                    OnMihaleScremer();
                }
                if (Tim >= 50f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true && AtackMihale)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 45 s Mihale attack at 57 s.
            if (mihale <= 7f && Tim >= 57f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

            //Везельчак
            if (Tim >= 70f)
            {
                // First Suck attack: raised at 70 s, attack block from 71 s, closed at 77 s.
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 71f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the 70 s Suck attack at 77 s.
            if (Suck <= 7f && Tim >= 77f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }

            // At 90 s CamM3 and Cam2M2 come on.
            if (Tim >= 90f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            //Миха
            if (Tim >= 100f)
            {
                // Second Mihale attack: raised at 100 s, shown from 101 s, closed at 108 s.
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 101f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 100 s attack at 108 s.
            if (mihale <= 7f && Tim >= 108f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

            // Camera steps at 118 s and 126 s.
            if (Tim >= 118f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);

            }
            if (Tim >= 126f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            if (Tim >= 135f)
            {
                // Second Osel attack: raised at 135 s, shown from 136 s, closed at 173 s. This is
                // the longest window on any night, about 37 s, so door.LightBool must stay set for
                // most of it.
                Atack = true;
            }

            if (Atack && Tim >= 136f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the 135 s attack at 173 s.
            if (OselTime <= 7f && Tim >= 173f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }



            //Теперь везелчак второй раз 
            if (Tim >= 181f)
            {
                // Second Suck attack: raised at 181 s, attack block from 182 s, closed at 189 s.
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 182f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the 181 s Suck attack at 189 s.
            if (Suck <= 7f && Tim >= 189f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }
            // Camera steps at 200 s and 206 s.
            if (Tim >= 200f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);
            }

            if (Tim >= 206f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }
            if (Tim >= 213f)
            {
                // Third Osel attack: raised at 213 s, shown from 214 s, closed at 221 s.
                Atack = true;
            }

            if (Atack && Tim >= 214f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }


            // Closes the 213 s attack at 221 s.
            if (OselTime <= 7f && Tim >= 221f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }

            //Везельчак
            if (Tim >= 231f)
            {
                // Third Suck attack: raised at 231 s, attack block from 232 s, closed at 239 s.
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 232f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the 231 s Suck attack at 239 s.
            if (Suck <= 7f && Tim >= 239f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }
            // At 250 s CamM3 and Cam2M2 come on.
            if (Tim >= 250f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }


            //Миха 2(255)
            if (Tim >= 255f)
            {
                // Third Mihale attack: raised at 255 s, shown from 256 s, closed at 263 s.
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 256f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 255 s attack at 263 s.
            if (mihale <= 7f && Tim >= 263f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }
            //Везельчак
            if (Tim >= 269f)
            {
                // Fourth Suck attack: raised at 269 s, attack block from 270 s, closed at 277 s.
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 270f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the 269 s Suck attack at 277 s.
            if (Suck <= 7f && Tim >= 277f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }
            // Camera steps at 284 s and 295 s.
            if (Tim >= 284f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);
            }

            if (Tim >= 295f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }
            // Fourth Osel attack: raised at 305 s, shown from 306 s, closed at 314 s.
            if (Tim >= 305f)
            {
                Atack = true;
            }

            if (Atack && Tim >= 306f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }


            // Closes the 305 s attack at 314 s.
            if (OselTime <= 7f && Tim >= 314f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            // At 322 s CamM3 and Cam2M2 come on.
            if (Tim >= 322f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }


            //Миха3(330)
            if (Tim >= 330f)
            {
                // Fourth Mihale attack: raised at 330 s, shown from 331 s, closed at 338 s.
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 331f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }

            }

            // Closes the 330 s attack at 338 s.
            if (mihale <= 7f && Tim >= 338f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;
                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }
            //Третий Везельчак
            if (Tim >= 345f)
            {
                // Fifth Suck attack: raised at 345 s, attack block from 346 s, closed at 364 s, a
                // window of about 18 s.
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 346f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }
            }

            // Closes the 345 s Suck attack at 364 s.
            if (Suck <= 7f && Tim >= 364f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }

            //тик-так


            if (Tim >= 373f)
            {
                // Camera steps at 373 s and 380 s.
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);

            }
            if (Tim >= 380f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }

            //Маринка 

            if (Tim >= 387f)
            {
                // Fifth Osel attack: raised at 387 s, shown from 388 s, closed at 395 s.
                Atack = true;
            }

            if (Atack && Tim >= 388f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }

            // Closes the 387 s attack at 395 s.
            if (OselTime <= 7f && Tim >= 395f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }
            // At 403 s CamM3 and Cam2M2 come on.
            if (Tim >= 403f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }



            //Миха4(410)
            if (Tim >= 409f)
            {
                // Fifth Mihale attack: raised at 409 s, shown from 410 s, closed at 417 s.
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 410f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }
            }

            // Closes the 409 s attack at 417 s.
            if (mihale <= 7f && Tim >= 417f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;

                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }
            //Везельчак
            if (Tim >= 423f)
            {
                // Sixth Suck attack: raised at 423 s, attack block from 424 s, closed at 431 s.
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 424f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the 423 s Suck attack at 431 s.
            if (Suck <= 7f && Tim >= 431f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }

            // Camera steps at 440 s and 448 s.
            if (Tim >= 440f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(true);

            }
            if (Tim >= 448f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(true);
            }
            if (Tim >= 454f)
            {
                // Sixth Osel attack, raised at 454 s; it closes at 461 s.
                Atack = true;
            }

            // Here the raise and the attack block share the 454 s threshold, so both run on the
            // same frame, without the one-second lead used elsewhere.
            if (Atack && Tim >= 454f)
            {

                if (Atack && OselTimeEnd >= 1f && door.LightBool == false)
                {
                    OnOselScremer();
                }


                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(true);
                CamM1.SetActive(false);
                CamM4.SetActive(false);

                Osel.SetActive(true);

                if (door.LightBool == true)
                {
                    OselTimeEnd = 1f;
                    Osel.SetActive(false);
                    oselDoor = false;

                }
                if (door.LightBool == false && Atack == true)
                {
                    oselDoor = true;

                }
                if (!Atack)
                {
                    OselTime = 0;
                }

            }



            // Closes the 454 s attack at 461 s.
            if (OselTime <= 7f && Tim >= 461f)
            {
                OselTimeEnd = 0f;
                Atack = false;

                if (!Atack)
                {
                    oselDoor = false;
                }

                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Osel.SetActive(false);
            }

            // Seventh Suck attack: raised at 470 s, attack block from 471 s, closed at 478 s.
            if (Tim >= 470f)
            {
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 471f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the 470 s Suck attack at 478 s.
            if (Suck <= 7f && Tim >= 478f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }
            // At 480 s CamM3 and Cam2M2 come on.
            if (Tim >= 480f)
            {
                CamM2.SetActive(false);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(true);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);
                CamM4.SetActive(false);
                CamM3.SetActive(true);
            }

            // Last Mihale attack: raised at 497 s, shown from 498 s, closed at 505 s.
            if (Tim >= 497f)
            {
                AtackMihale = true;
            }


            if (AtackMihale)
            {
                //Дверь
                if (miahaleEnd >= 1f && door.DoorBool == false)
                {

                    OnMihaleScremer();
                }
                if (Tim >= 498f)
                {
                    CamM2.SetActive(false);

                    Cam2M4.SetActive(false);
                    Cam2M2.SetActive(true);
                    Cam2M3.SetActive(false);
                    CamM1.SetActive(false);
                    CamM4.SetActive(false);
                    CamM3.SetActive(false);

                    Mihale.SetActive(true);
                    if (door.DoorBool == true)
                    {
                        miahaleEnd = 1f;
                        Mihale.SetActive(false);
                        mihaleDoor = false;


                    }
                    if (door.DoorBool == false && AtackMihale == true)
                    {
                        mihaleDoor = true;

                    }
                    if (!AtackMihale)
                    {
                        mihale = 0;
                    }
                }

            }

            // Closes the 497 s attack at 505 s.
            if (mihale <= 7f && Tim >= 505f)
            {
                miahaleEnd = 0f;
                mihale = 0f;
                OselTimeEnd = 0f;
                AtackMihale = false;
                if (!AtackMihale)
                {
                    mihaleDoor = false;
                }
                CamM4.SetActive(false);
                CamM2.SetActive(true);

                Cam2M4.SetActive(false);
                Cam2M2.SetActive(false);
                Cam2M3.SetActive(false);
                CamM1.SetActive(false);

                Mihale.SetActive(false);
            }

            // Last Suck attack: raised at 510 s, attack block from 511 s, closed at 518 s. It is
            // therefore still open when the win is reached at 516 s.
            if (Tim >= 510f)
            {
                suck.SetActive(true);
                AtackSuck = true;
            }

            if (AtackSuck && Tim >= 511f)
            {

                if (AtackSuck && SuckTimeEnd >= 1f && lights.LightBoolB == false)
                {
                    OnSuckScremer();
                }

                suck.SetActive(true);
                if (lights.LightBoolB == true)
                {
                    SuckTimeEnd = 1f;
                    BackSuck = false;

                }
                if (lights.LightBoolB == false && AtackSuck == true)
                {
                    BackSuck = true;

                }
                if (!AtackSuck)
                {
                    Suck = 0;
                }

            }

            // Closes the last Suck attack at 518 s, inside the 7 s wait before OnEnd loads the
            // next scene.
            if (Suck <= 7f && Tim >= 518f)
            {
                Suck = 0f;
                SuckTimeEnd = 0f;
                AtackSuck = false;

                if (!AtackSuck)
                {
                    BackSuck = false;
                }
                suck.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Defeat by Suck. It shuts off the camera views, both CameraMove components, the door, the
    /// lights and this script's Update, shows SuckSceremer, and hands over to OnEND after 2 s. The
    /// three scare methods differ only in which scare object they show.
    /// </summary>
    private void OnSuckScremer()
    {
        panel.SetActive(false);
        cam1.SetActive(false);
        cam2.SetActive(false);
        cam3.SetActive(false);
        cam4.SetActive(false);
        Move.enabled = false;
        button.SetActive(false);
        control.enabled = false;
        Invoke("OnEND", 2f);
        lights.enabled = false;
        door.enabled = false;
        enabled = false;
        SuckSceremer.SetActive(true);
    }


    /// <summary>
    /// Same shutdown as OnSuckScremer, ending with OselScremer shown. Besides the Osel countdown
    /// and marker checks, the empty-battery path in Update schedules this one second after the
    /// battery runs out.
    /// </summary>
    private void OnOselScremer()
    {
        panel.SetActive(false);
        cam1.SetActive(false);
        cam2.SetActive(false);
        cam3.SetActive(false);
        cam4.SetActive(false);
        Move.enabled = false;
        button.SetActive(false);
        control.enabled = false;
        // Invoke finds the target by its name string at run time, so a rename of OnEND must change
        // this string too. The name is case-sensitive, and OnEND here is a different method from
        // the win handler OnEnd.
        Invoke("OnEND", 2f);
        lights.enabled = false;
        door.enabled = false;
        // Stops Update from the next frame on. When this is called from inside Update, the rest of
        // that Update still runs after this method returns.
        enabled = false;
        OselScremer.SetActive(true);
    }


    /// <summary>
    /// Same shutdown again, ending with ScremMihale shown; it is called from the Mihale countdown
    /// and from the miahaleEnd marker checks.
    /// </summary>
    private void OnMihaleScremer()
    {
        panel.SetActive(false);
        cam1.SetActive(false);
        cam2.SetActive(false);
        cam3.SetActive(false);
        cam4.SetActive(false);
        Move.enabled = false;
        button.SetActive(false);
        control.enabled = false;
        Invoke("OnEND", 2f);
        lights.enabled = false;
        door.enabled = false;
        enabled = false;
        ScremMihale.SetActive(true);
    }


    /// <summary>
    /// Shared end of every scare. From the scare to the scene load takes 4 s: 2 s until this runs,
    /// then 2 s until OnLevel0. From an empty battery it takes 5 s, adding the 1 s before
    /// OnOselScremer.
    /// </summary>
    void OnEND()
    {
        // Shows the interstitial only if it has finished loading; the scene load below happens
        // either way.
        ShowAd();
        Invoke("OnLevel0", 2f);

        End.SetActive(true);
    }
    /// <summary>
    /// Loads the scene whose build index equals Night, so Night 3 loads build index 3.
    /// </summary>
    void OnLevel0()
    {
        SceneManager.LoadScene(Night);
    }
    /// <summary>
    /// Win handler, invoked 7 s after Tim reaches 516. It stores Night itself, not the next night,
    /// under "night". It then loads build index Night + 1 for Nights 1 to 4 and index 8 after Night
    /// 5; for any other Night it only writes the preference.
    /// </summary>
    void OnEnd()
    {
        PlayerPrefs.SetInt("night", Night);
        if (Night == 1)
        {
            SceneManager.LoadScene(2);
        }

        if (Night == 2)
        {
            SceneManager.LoadScene(3);
        }

        if (Night == 3)
        {
            SceneManager.LoadScene(4);
        }

        if (Night == 4)
        {
            SceneManager.LoadScene(5);
        }
        if (Night == 5)
        {
            SceneManager.LoadScene(8);
        }
    }

    /// <summary>
    /// Unity calls this each time the component is enabled, and at scene load it runs before Start,
    /// so the ad starts loading at the beginning of the night. The request is built with no extra
    /// options.
    /// </summary>
    void OnEnable()
    {
        // Initialize an InterstitialAd.

        this.interstitialAd = new InterstitialAd(interstitialUnitId);


        // Create an empty ad request.
        AdRequest request = new AdRequest.Builder().Build();
        // Load the interstitial with the request.
        this.interstitialAd.LoadAd(request);
    } 
    /// <summary>
    /// Releases the interstitial that OnEnable built, when the scene unloads.
    /// </summary>
    void OnDestroy()
    {
        this.interstitialAd.Destroy();
    }

    /// <summary>
    /// Shows the interstitial only when loading has completed; otherwise it returns without waiting
    /// or retrying.
    /// </summary>
    public void ShowAd()
    {
        if (this.interstitialAd.IsLoaded())
        {
            this.interstitialAd.Show();
        }
    }
}
