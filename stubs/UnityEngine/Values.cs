// A stand-in for the Unity engine: vectors, colours, maths, logging and the coroutine wait.
namespace UnityEngine {

  public struct Vector2 {
    public float x, y;

    public Vector2(float x, float y) {
      this.x = x;
      this.y = y;
    }
  }

  public struct Vector3 {
    public float x, y, z;

    public Vector3(float x, float y, float z) {
      this.x = x;
      this.y = y;
      this.z = z;
    }

    public static Vector3 operator -(Vector3 a, Vector3 b) {
      return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
    }

    public static implicit operator Vector3(Vector2 v) {
      return new Vector3(v.x, v.y, 0);
    }

    public static implicit operator Vector2(Vector3 v) {
      return new Vector2(v.x, v.y);
    }
  }

  public struct Color {
    public float r, g, b, a;

    public Color(float r, float g, float b) : this(r, g, b, 1f) {
    }

    public Color(float r, float g, float b, float a) {
      this.r = r;
      this.g = g;
      this.b = b;
      this.a = a;
    }
  }

  public static class Mathf {
    public static float Abs(float f) {
      return System.Math.Abs(f);
    }

    /// <summary>
    /// System.Math.Clamp throws when min exceeds max; Unity's Mathf.Clamp does not throw, as it
    /// only compares value with min and then max.
    /// </summary>
    public static float Clamp(float value, float min, float max) {
      return System.Math.Clamp(value, min, max);
    }
  }

  public static class Debug {
    public static void Log(object message) {
      System.Console.WriteLine(message);
    }
  }

  // Coroutines are not run here: there is no update loop to wait in.
  public sealed class WaitForSeconds {
    public WaitForSeconds(float seconds) {
    }
  }
}
