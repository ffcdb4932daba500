// A plain stand-in for Unity, the host: the members UFOController calls, no physics or output.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public enum KeyCode
{
  None,
  Mouse0
}

public record struct Vector3(float x, float y, float z = 0f)
{
  public static Vector3 operator *(Vector3 v, float d) => new Vector3(v.x * d, v.y * d, v.z * d);
}

public static class Mathf
{
  public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
}

public static class Input
{
  public static Dictionary<string, float> axes = new();
  public static KeyCode? held;

  public static float GetAxis(string name) => axes.GetValueOrDefault(name);
  public static bool GetKey(KeyCode key) => held == key;
}

public class Transform
{
  public float heading;

  public Vector3 forward => new Vector3(MathF.Sin(heading * MathF.PI / 180f), 0f, MathF.Cos(heading * MathF.PI / 180f));

  public void Rotate(Vector3 eulers) => heading += eulers.y;
}

public class Rigidbody
{
  public Vector3 force;

  /// <summary>
  /// In this stub, AddForce overwrites force. Unity adds up the forces applied during a step.
  /// </summary>
  public void AddForce(Vector3 force) => this.force = force;
}

public class GameObject
{
  public bool activeInHierarchy;

  public void SetActive(bool value) => activeInHierarchy = value;
}

public class AudioClip
{
  public string name;
}

public class AudioSource
{
  public bool loop;
  public AudioClip clip;

  public bool isPlaying => clip != null;
  public void Play() { }
  /// <summary>
  /// In this stub, PlayOneShot stores the clip, so isPlaying and the printed sound follow it. Unity
  /// leaves clip unchanged.
  /// </summary>
  public void PlayOneShot(AudioClip clip) => this.clip = clip;
  public void Stop() => clip = null;
}

public class MonoBehaviour
{
  public Transform transform = new();
  public List<object> components = new();

  public T GetComponent<T>() => (T)components.Find(component => component is T);
}
