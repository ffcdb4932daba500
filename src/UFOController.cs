/*
 * Each physics step, reads the Horizontal and Vertical axes to push the craft forward and yaw it,
 * and shows a beam object while the beam key is held. One AudioSource carries both the looping
 * move sound and the beam sound, so releasing the beam stops whichever is playing.
 */
using System.Collections.Generic;
using UnityEngine;

public class UFOController : MonoBehaviour
{
  private Rigidbody _rb;
  public GameObject _beam;

  public float _horizontal;
  public float _vertical;
  public float _acceleration = 5f;
  public float _maxSpeed = 20f;
  public float _turnSpeed = 5f;

  public KeyCode beamButton;
  /// <summary>
  /// Key state from the previous step, used to detect press and release edges.
  /// </summary>
  private bool _beamWasHeld;
  public List<string> inventory;
  public List<string> demands;

  public AudioSource audManager;
  public AudioClip beamSound;
  public AudioClip moveSound;

  // Start is called before the first frame update
  void Start()
  {
    _rb = GetComponent<Rigidbody>();
    beamButton = KeyCode.Mouse0;
  }

  void FixedUpdate()
  {
    _horizontal = Input.GetAxis("Horizontal");
    _vertical = Input.GetAxis("Vertical");

    //Deactivate beam by default
    _beam.SetActive(false);

    if (_horizontal != 0 || _vertical != 0)
    {
        audManager.loop = true;
        if (!audManager.isPlaying)
        {
            audManager.clip = moveSound;
            audManager.Play();
        }
    }
    else { audManager.loop = false; }

    float turn = Input.GetAxis("Horizontal") * _turnSpeed;
    float acceleration = Input.GetAxis("Vertical") * _acceleration;

    _rb.AddForce(transform.forward * acceleration);
    // An axis value of at most 1 times the default 5 gives at most 5 degrees, so the clamp only
    // bites when _turnSpeed exceeds 25.
    transform.Rotate(new Vector3(0f, ClampAngle(turn, -25f, 25f)));

    // Check if the beam button is held down
    if (Input.GetKey(beamButton))
    {
      // Activate the beam
      if (!_beam.activeInHierarchy)
      {
        _beam.SetActive(true);
      }
    }

    // play beam sound effect when button is tapped 
    if (Input.GetKey(beamButton) && !_beamWasHeld)
    {
      audManager.loop = true;
      audManager.PlayOneShot(beamSound);
    }
    if (!Input.GetKey(beamButton) && _beamWasHeld)
    {
      // stop playing the beam sound effect
      audManager.loop = false;
      audManager.Stop();
    }
    _beamWasHeld = Input.GetKey(beamButton);

  }
  /// <summary>
  /// Shifts one full turn toward zero, then clamps: -400 becomes -40, then -25.
  /// </summary>
  public static float ClampAngle(float angle, float min, float max)
  {
    if (angle < -360f)
      angle += 360;
    if (angle > 360)
      angle -= 360f;
    return Mathf.Clamp(angle, min, max);
  }
}
