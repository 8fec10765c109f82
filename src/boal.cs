/*
 * Drives the player ball: keeps it inside the play area, moves it by tilt or swipe according to
 * ConfigInfo, counts score on floor hits and ends the game when it reaches the top. Its static
 * position and prefab let letters call bakuhatu to spawn a copy of the ball where the player is.
 */
using UnityEngine;
using UnityEngine.UI;


public class boal : MonoBehaviour
{
    public Text GameOver;
    public Text scoreText;
    public static int score = 0;
    public GameObject prefab;
    public GameObject Retry;
    private float touchStartPos;
    private float touchEndPos;
    private Rigidbody rig;
    private bool isGameOver;
    private float saveCnt;
    private static Vector3 playerPos;
    private static GameObject boalPrefab;
    private ConfigInfo ci;
    public soundmanager sm;
    private bool firstGameOver;
    // Use this for initialization
    void Start()
    {


        rig = GetComponent<Rigidbody>();

        boalPrefab = prefab;
        score = 0;

        ci = GameObject.Find("Config Info").GetComponent<ConfigInfo>();
        firstGameOver = false;
    }

    // Update is called once per frame
    void Update()
    {

        // Clamps x to between -2.65 and 2.65 every frame, whatever force was applied.
        if (transform.position.x > 2.65f)
        {
            transform.position = new Vector3(2.65f, transform.position.y, transform.position.z);
        }

        if (transform.position.x < -2.65f)
        {
            transform.position = new Vector3(-2.65f, transform.position.y, transform.position.z);
        }

        // Stored in a static so the static bakuhatu can use it without an instance.
        playerPos = transform.position;

        // The isGameOver guard makes the pause, retry and cancel steps run once.
        if (transform.position.y >= 5.7 && !isGameOver)
        {
            isGameOver = true;
            saveCnt = timer.timecount;
            // Update keeps running at a time scale of zero, which is why the game-over block below
            // still runs each frame.
            Time.timeScale = 0f;
            Retry.SetActive(true);
            CancelInvoke();
        }

        if (isGameOver)
        {
            // Writing the saved count back every frame holds the timer at its game-over value.
            timer.timecount = saveCnt;
            if (!firstGameOver)
            {
                sm.playSE("gameover2");
                firstGameOver = true;
            }
        }

        if (ci.isFlick)
        {
            if (Input.GetKeyDown(KeyCode.Mouse0))
            {
                touchStartPos = Input.mousePosition.x;
            }

            if (Input.GetKeyUp(KeyCode.Mouse0))
            {
                touchEndPos = Input.mousePosition.x;

                GetDirection();
            }
        }
    }

    void FixedUpdate()
    {
        if (!ci.isFlick)
        {
            rig.AddForce(new Vector3(-Input.acceleration.x, 0, 0));
        }
    }


    /// <summary>
    /// A swipe to the right (positive difference) pushes along -transform.right and a swipe left
    /// along +transform.right; a tap with no horizontal movement adds no force.
    /// </summary>
    void GetDirection()
    {
        float moveDirectionX = touchEndPos - touchStartPos;
        if (moveDirectionX > 0)
        {
            rig.AddForce(-transform.right*5f);
        }
        if (moveDirectionX < 0)
        {
            rig.AddForce(transform.right*5f);
        }

    }



    void OnCollisionEnter(Collision col)
    {
        if (col.gameObject.tag == "yuka")
        {
            ScoreUp();

        }
    }
    public void ScoreUp()
    {
        score++;
        scoreText.text = "score:" + score;
    }

    public static void bakuhatu()
    {
        Instantiate(boalPrefab, playerPos, Quaternion.identity);

    }
}
