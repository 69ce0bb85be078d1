/*
 * Runs the player each frame: Update keeps the pause flag and cursor in step with the pause menu,
 * calls GetInput for keys and mouse, then Move and look, and finally rewrites the ammo and coil
 * counters on screen. Firing goes through Shot, which raycasts from the camera, draws a line
 * bullet and hands Damage to a hit enemy, counting kills through Zombieism. Coils and the second
 * gun change shared fields such as Mod, speedBoost, jumpBoost, Duelmode and fireRate, and timed
 * coroutines reset them. Health loads another scene on death and stores the kill count in pass.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PlayerControl : MonoBehaviour {

    CharacterController _controller;
    public GameObject pauseMenu;
    /// <summary>
    /// Escape toggles this in GetInput, and Update also clears it whenever the pause menu is
    /// inactive, so closing the menu any other way unpauses too.
    /// </summary>
    public bool pause;

    public Text ammotext;
    public Text tCoilsSmall, tCoilsMedium, tCoilslarge;
    public GameObject GreenOverlay, YellowOverlay, RedOverlay, ReloadOverlay;

    [Header("Coil Types /w Numbers")]
    public int smallCoils = 1;
    public int medCoils = 1;
    public int largeCoils = 1;
    /// <summary>
    /// Written by CoilScript.Pickup in OnTriggerEnter and read by PowerUp: 0, 1 and 2 add a small,
    /// medium or large coil, and 3 gives the second gun.
    /// </summary>
    public int Mode;

    public Passer pass;

    /// <summary>
    /// Seconds a coil's effects last, during which no other coil can be used.
    /// </summary>
    public float CoilCoolRate = 20;
    public bool CoilCoolDown = false;
    public bool speedBoost = false;
    public bool jumpBoost = false;
    /// <summary>
    /// Multiplier DamageMath applies to InputDamage while a coil is active; a medium coil gives 10
    /// * 5 = 50.
    /// </summary>
    public float Mod;

    [Header("Damages")]
    public float ModSmall = 2;
    public float ModMed = 5;
    public float ModLarge = 10;
    public float regen = 2;

    [Header("Movement")]
    public float moveSpeed = 8;
    /// <summary>
    /// moveSpeed is recomputed from this every frame, so changes made directly to moveSpeed do not
    /// last.
    /// </summary>
    public float BasemoveSpeed = 8f;
    public bool moving = false;

    private Vector3 movementDir;
    private Vector3 lastMovementDir;

    /// <summary>
    /// Only the y component is used, added in Move while airborne, so it must be negative to pull
    /// the player down.
    /// </summary>
    public Vector3 gravity = Vector3.zero;
    public int Maxjump = 2;
    public int baseMaxJump = 2;
    public float jumpHeight;
    /// <summary>
    /// Jumps left; it is refilled to Maxjump only on the ground after every jump has been spent.
    /// </summary>
    public int Currentjump;

    [Header("Look")]
    public Transform camera;
    private Vector2 cameraDir;
    private Vector2 lastCameraDir;
    public float sensitivityX = 15f;
    public float sensitivityY = 15f;
    public float minimumY = -90f;
    public float maximumY = 90f;
    /// <summary>
    /// Accumulated pitch, kept between minimumY and maximumY.
    /// </summary>
    private float rotateY = 0f;
    public bool rotateCamera = false;
    /// <summary>
    /// Which gun fires next in dual mode; Shot flips it after every shot.
    /// </summary>
    public bool GunSide = true;

    [Header("Shotting")]
    public bool Duelmode = false;
    public GameObject Gun;
    public GameObject Gun2;
    public LayerMask shootMask;
    public float maxShootDistance = 100f;
    public GameObject bulletPrefab;
    public Transform bulletSpawnPoint;
    public GameObject hitEffect;


    //audio and animation for 2nd gun
    private AudioSource gun2Audio, gunAudio;
    private Animator gun2Animator, gunAnimator;
    public Transform bullet2SpawnPoint;
    public bool reloading;

    public float maxHealth = 100;
    public int Ammo = 30;
    public float chargecool = 2;
    public float healthCurrent = 100;

    [Header("Damage Overlay")]
    public GameObject DamageOverlay1;
    public GameObject DamageOverlay2;
    bool killed = false;

    [SerializeField]
    private bool recoiling;

    [SerializeField]
    private float fireRate = .1f;
    [SerializeField]
    private float SuperfireRate = .05f;
    [SerializeField]
    private float BasefireRate = .1f;

    [SerializeField]
    public float InputDamage = 10;
    public float Damage = 10;

    int Enemies = 0;

    /// <summary>
    /// Kept across frames so its y, the vertical speed, carries over for jumps and gravity.
    /// </summary>
    Vector3 movement;

    Coroutine REGEN;

    /// <summary>
    /// Caches both guns' animators and audio sources and the controller, locks the cursor and fills
    /// health before the first Update.
    /// </summary>
    private void Start() {

        gunAnimator = Gun.GetComponent<Animator>();
        gunAudio = Gun.GetComponent<AudioSource>();
        gun2Animator = Gun2.GetComponent<Animator>();
        gun2Audio = Gun2.GetComponent<AudioSource>();
        _controller = GetComponent<CharacterController>();
        Cursor.lockState = CursorLockMode.Locked;
        healthCurrent = maxHealth;
        REGEN = StartCoroutine(Regen());
    }

    void GetInput() {

        movementDir.x = Input.GetAxis("Horizontal");
        movementDir.z = Input.GetAxis("Vertical");
        // The else-if matters: two separate ifs would open and close the menu on the same key
        // press.
        if (Input.GetKeyDown(KeyCode.Escape) && pause == false) {
            pauseMenu.SetActive(true);
            Time.timeScale = 0;
            pause = true;
        }
        else if(Input.GetKeyDown(KeyCode.Escape) && pause == true) {
            pauseMenu.SetActive(false);
            Time.timeScale = 1;
            pause = false;
        }
        // moving only changes on the frame input starts or stops, found by comparing with
        // lastMovementDir stored at the end of GetInput.
        if(movementDir.magnitude > 0 && lastMovementDir.magnitude == 0) {
            moving = true;
        }
        if (movementDir.magnitude == 0 && lastMovementDir.magnitude > 0) {
            moving = false;
        }

        // Mouse input is ignored while paused; rotateCamera flips only on the frames where mouse
        // movement starts or stops.
        if (pause == false) {
            // get mouse and cam input
            cameraDir.x = Input.GetAxis("Mouse X");
            cameraDir.y = Input.GetAxis("Mouse Y");

            if (cameraDir.magnitude > 0 && lastCameraDir.magnitude == 0) {
                rotateCamera = true;
            }
            if (cameraDir.magnitude == 0 && lastCameraDir.magnitude > 0) {
                rotateCamera = false;
            }



        }
        // Holding Fire1 fires repeatedly while unpaused, one shot per Recoil wait, until Ammo reaches
        // 0. In dual mode GunSide picks which gun fires, otherwise it is always the first gun.
        if (Input.GetButton("Fire1") && !recoiling && Ammo != 0 && pause == false) {
            Ammo--;
            if (Duelmode == true && GunSide == true) {
            Shot(gunAnimator, bulletSpawnPoint, gunAudio, "Recoil");
            }
            else if (Duelmode == true && GunSide == false) {
                Shot(gun2Animator, bullet2SpawnPoint, gun2Audio, "Recoil2");
            }
            else {
            Shot(gunAnimator, bulletSpawnPoint, gunAudio, "Recoil");
            }
            StartCoroutine(Recoil());
        }

        // Scene 0 is loaded through ChageScene, which also confines the cursor.
        if (Input.GetKeyDown(KeyCode.Tab)) {
            GetComponent<ChageScene>().LoadScene(0);
        }

        // A manual reload works only in single-gun mode with a partly used magazine; zeroing Ammo
        // lets Charge refill it after chargecool seconds.
        if (Input.GetKeyDown(KeyCode.R) && Ammo != 30 && Duelmode == false && reloading == false) {
            reloading = true;
            gunAnimator.SetTrigger("Reload");
            Ammo = 0;
        }

        // The cooldown is checked once, so keys pressed in the same frame all spend a coil, and
        // the last one's Mod applies.
        if (!CoilCoolDown) {
            // starts the coil cooldown and sets the damage mod
            if (Input.GetKeyDown(KeyCode.Alpha1) && smallCoils != 0) {
                smallCoils--;
                Mod = ModSmall;
                GreenOverlay.SetActive(true);
                StartCoroutine(CoilCool());
                
            }
            if (Input.GetKeyDown(KeyCode.Alpha2) && medCoils != 0) {
                medCoils--;
                Mod = ModMed;
                YellowOverlay.SetActive(true);
                speedBoost = true;
                StartCoroutine(CoilCool());
            }
            if (Input.GetKeyDown(KeyCode.Alpha3) && largeCoils != 0) {
                largeCoils--;
                Mod = ModLarge;
                RedOverlay.SetActive(true);
                speedBoost = true;
                jumpBoost = true;
                StartCoroutine(CoilCool());
            }
        }
        

        // Boosts are reapplied from the flags every frame, so CoilCool clearing them restores the
        // base values; speed 8 becomes 16 and 2 jumps become 4.
        if (speedBoost) {
            moveSpeed = BasemoveSpeed * 2;
        }
        else {
            moveSpeed = BasemoveSpeed;
        }
        if (jumpBoost) {
            Maxjump = baseMaxJump + 2;
            
        }
        else {
            Maxjump = baseMaxJump;
            
        }
        // Charge starts every frame but only does anything when Ammo is 0, no shot is cooling
        // down and no other Charge is showing the reload overlay.
        DamageMath();
        StartCoroutine(Charge());
        // Saved so the next frame can spot where mouse or movement input starts or stops.
        lastCameraDir = cameraDir;
        lastMovementDir = movementDir;
    }

    /// <summary>
    /// Blocks firing for fireRate seconds; single mode first resets it to BasefireRate, and dual
    /// mode keeps SuperfireRate, 0.05 s between shots.
    /// </summary>
    IEnumerator Recoil() {

        recoiling = true;
        if (Duelmode == false) {
            fireRate = BasefireRate;

        }

        yield return new WaitForSeconds(fireRate);
        recoiling = false;
    }
    /// <summary>
    /// After CoilCoolRate seconds, 20 by default, ends any coil: it clears both boosts and hides
    /// all three overlays, and DamageMath goes back to the plain InputDamage.
    /// </summary>
    IEnumerator CoilCool() {
        CoilCoolDown = true;
        yield return new WaitForSeconds(CoilCoolRate);
        CoilCoolDown = false;
        speedBoost = false;
        jumpBoost = false;
        GreenOverlay.SetActive(false);
        YellowOverlay.SetActive(false);
        RedOverlay.SetActive(false);
    }

    /// <summary>
    /// When empty, shows the reload overlay, waits chargecool seconds and refills to 60 in dual
    /// mode or 30 otherwise.
    /// </summary>
    IEnumerator Charge() {
        if (Ammo == 0 && recoiling == false && !ReloadOverlay.activeSelf) {
            ReloadOverlay.SetActive(true);
            yield return new WaitForSeconds(chargecool);
            ReloadOverlay.SetActive(false);
            if (Duelmode == true) {
                Ammo = 60;
            }
            else if (Duelmode == false) {
                Ammo = 30;
            }
            reloading = false;
        }

    }

    IEnumerator Regen() {


        while (true) {
            // Below maxHealth, adds regen every half second, up to maxHealth; health above it stays.
            if (healthCurrent < maxHealth) {
                healthCurrent = Mathf.Min(healthCurrent + regen, maxHealth);
            }
            yield return new WaitForSeconds(.5f);
        }
    }

    /// <summary>
    /// For 30 seconds the second gun is shown with 60 rounds and the faster fire rate; afterwards
    /// Ammo is set to 30 however much is left.
    /// </summary>
    IEnumerator PowerUpRoutine() {

        Gun2.SetActive(true);
        Ammo = 60;
        fireRate = SuperfireRate;
        Duelmode = true;
        yield return new WaitForSeconds(30);
        Ammo = 30;
        fireRate = BasefireRate;
        Duelmode = false;
        Gun2.SetActive(false);
    }

    /// <summary>
    /// Adds one coil of the picked type; mode 3 switches to dual mode with the second gun firing
    /// next, and PowerUpRoutine handles its timing.
    /// </summary>
    void PowerUp() {
        if (Mode == 0) {
            smallCoils++;
        }
        else if (Mode == 1) {
            medCoils++;
        }
        else if (Mode == 2) {
            largeCoils++;
        }
        else if (Mode == 3) {
            Duelmode = true;
            GunSide = false;
        }
    }
    /// <summary>
    /// Subtracts the amount, so a negative value heals. At 0 or below it stores the kill count,
    /// frees the cursor and loads scene 2. Otherwise 30 or less shows DamageOverlay1 (35 - 10 = 25
    /// shows it), above 100 shows DamageOverlay2, and anything else hides both.
    /// </summary>
    public void Health(float Damage) {
        healthCurrent -= Damage;
        if (healthCurrent <= 0) {
            pass.Value = Enemies;
            Cursor.lockState = CursorLockMode.Confined;
            GetComponent<ChageScene>().LoadScene(2);
        }
        else if (healthCurrent <= 30) {
            DamageOverlay1.SetActive(true);

        }
        else if (healthCurrent > 100) {
            DamageOverlay2.SetActive(true);
        }
        else {
            DamageOverlay2.SetActive(false);
            DamageOverlay1.SetActive(false);
        }

    }
    /// <summary>
    /// Builds horizontal velocity fresh each frame in the player's local space and keeps the
    /// vertical part; input (1, 0, 0) at speed 8 moves 8 units per second to the player's right.
    /// </summary>
    void Move() {
        //keep that Y das your real self
        float KeepY = movement.y;
        //Move Vector
        movement = new Vector3(movementDir.x, 0, movementDir.z);
        movement = transform.TransformDirection(movement);
        //move + Speed
        movement *= moveSpeed;
        //return Y
        movement.y = KeepY;

        // Each Space press sets the upward speed to jumpHeight while jumps remain; landing refills
        // them only once the count has reached 0.
        if (Currentjump != 0) {
            if (Input.GetKeyDown(KeyCode.Space)) {
                movement.y = jumpHeight;
                Currentjump--;
            }
        }
        else if (_controller.isGrounded) {
            Currentjump = Maxjump;
        }

        // Gravity builds up in movement.y only while airborne; on the ground the last vertical
        // speed is kept.
        if (!_controller.isGrounded) {
            movement.y += gravity.y * Time.deltaTime;
        }

        //process movement
        _controller.Move(movement * Time.deltaTime);
    }
    /// <summary>
    /// InputDamage 10 with a small coil's Mod of 2 gives 20.
    /// </summary>
    void DamageMath() {
        if (CoilCoolDown == true) {
            Damage = InputDamage * Mod;
        }
        else if (CoilCoolDown == false) {
            Damage = InputDamage;
        }
    }
    /// <summary>
    /// Runs on each kill: Health(-5) adds 5 health and refreshes the overlays, then the kill is
    /// counted.
    /// </summary>
    public void Zombieism() {
        print("boo");
        Health(-5);
        Enemies++;
    }
    /// <summary>
    /// Yaw turns the whole body, and pitch turns only the camera; pitch is negated so moving the
    /// mouse up looks up.
    /// </summary>
    void look() {

        transform.eulerAngles = transform.eulerAngles + new Vector3(0, cameraDir.x * sensitivityX);

        rotateY += cameraDir.y * sensitivityY;
        rotateY = Mathf.Clamp(rotateY, minimumY, maximumY);

        camera.localEulerAngles = new Vector3(-rotateY, 0f);
    }

    /// <summary>
    /// Plays the gun's recoil animation and sound and draws a line from the gun to the hit point,
    /// or to maxShootDistance ahead. The ray starts at the camera, so aim follows the view and not
    /// the gun.
    /// </summary>
    void Shot(Animator anime, Transform spawn, AudioSource audio, string recoilName) {
        anime.Play(recoilName);
        audio.Play();

        RaycastHit hit;
        // spawns bullet
        LineRenderer bullet = Instantiate(bulletPrefab, bulletSpawnPoint.position, Quaternion.identity).GetComponent<LineRenderer>();
        bullet.SetPosition(0, spawn.position);
        if (Physics.Raycast(camera.position, camera.forward, out hit, maxShootDistance, shootMask)) {
            // make bullet hit point distance
            bullet.SetPosition(1, hit.point);

            // check what kind of object was hit
            if (hit.transform.tag == "Ammo") {
                // Shooting a pickup calls DestroyObject on it; an enemy gets the current Damage
                // and reports through kill whether it died.
                hit.transform.GetComponent<CoilScript>().DestroyObject();
            }
            else if (hit.transform.tag == "Enemy") {

                DamageMath();
                bool kill = false;
                hit.transform.GetComponent<EnemyHealth>().HealthPush(Damage, out kill);

                if(kill == true) {
                    Zombieism();
                }
            }

            else {
                // Instantiate hit particle effect
                Instantiate(hitEffect, hit.point, Quaternion.LookRotation(hit.normal));
 
            }

        }
        else {
            // nothing hit, bullet goes to max distance
            Vector3 missedPoint = camera.position + camera.forward * maxShootDistance;
            bullet.SetPosition(1, missedPoint);
        }

        // Only dual mode alternates the gun used for the next shot.
        if (Duelmode == true && GunSide == true) {
            GunSide = false;
        }
        else if (Duelmode == true && GunSide == false) {
            GunSide = true;
        }
        if (Duelmode == false) {
            fireRate = BasefireRate;
        }
    }
    /// <summary>
    /// Order matters: pause and cursor state are settled first, input is read, then movement and
    /// looking run only when unpaused, and the text is refreshed last.
    /// </summary>
    void Update() {
        if (pauseMenu.active == false) {
            pause = false;
        }

        if (pause == false) {
            Cursor.lockState = CursorLockMode.Locked;
        }
        else if (pause == true)
           {
            Cursor.lockState = CursorLockMode.Confined;
        }

        

        GetInput();

        

        if (pause == false) {
            Move();
            if (rotateCamera) {
                look();
            }
        }
        ammotext.text = "Ammo: " + Ammo.ToString("0") + "/30";
        tCoilsSmall.text = "Small Coils {" + smallCoils.ToString("0") + "}";
        tCoilsMedium.text = "Medium Coils {" + medCoils.ToString("0") + "}";
        tCoilslarge.text = "Large Coils {" + largeCoils.ToString("0") + "}";


    }

    /// <summary>
    /// Touching a pickup lets CoilScript.Pickup set Mode, and PowerUp applies it; mode 3 also
    /// starts the timed second gun.
    /// </summary>
    private void OnTriggerEnter(Collider other) {
        if (other.tag == "Enemy") {


        }

        else if (other.tag == "Ammo") {
            other.GetComponent<CoilScript>().Pickup(out Mode);
            PowerUp();
            if (Mode == 3) {
                StartCoroutine(PowerUpRoutine());
            }
        }
    }
}
