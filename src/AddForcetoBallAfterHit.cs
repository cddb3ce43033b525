/*
 * Flies the ball after a shot. On the first frame in which the StopTheBall pref is 1, it turns
 * angle, speed and heigth into a velocity. Each frame after that, gravity pulls the ball down and
 * the ball moves. When the pref drops back to 0, IsFlying is cleared, so the next hit starts a
 * fresh flight.
 */
using UnityEngine;

public class AddForcetoBallAfterHit : MonoBehaviour
{
    public static AddForcetoBallAfterHit Inst;

    //set by the shot: angle in degrees round the vertical (180 straight back past the bowler), speed along the ground, heigth upward
    public float heigth;
    public float speed;
    public float angle;
    public Vector3 Velocity;
    public bool IsFlying;
    public float Gravity = 9.81f;
    public float ForceToVelocity = 0.2f;

    void Awake()
    {
        Inst = this;
    }

    void Update()
    {
        if (PlayerPrefs.GetInt("StopTheBall") == 0)
        {
            IsFlying = false;
            return;
        }
        if (!IsFlying)
        {
            IsFlying = true;
            // With angle 180, sin gives 0 and minus cos gives 1, so speed 50 becomes (0, heigth,
            // 50) times 0.2. That is 10 m/s along +z, toward the bowler's end.
            Velocity = new Vector3(Mathf.Sin(angle * Mathf.Deg2Rad) * speed, heigth, -Mathf.Cos(angle * Mathf.Deg2Rad) * speed) * ForceToVelocity;
        }
        Velocity.y = Velocity.y - Gravity * Time.deltaTime;
        transform.position = transform.position + Velocity * Time.deltaTime;
        // The ball does not bounce: it is put back at height 0 with no upward speed and keeps
        // moving along the ground.
        if (transform.position.y < 0)
        {
            transform.position = new Vector3(transform.position.x, 0, transform.position.z);
            Velocity.y = 0;
        }
    }
}
