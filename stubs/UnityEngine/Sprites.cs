// A stand-in for the Unity engine: textures, sprites and the renderer that holds one, with sizes
// only. Nothing is drawn and no pixels are held.
namespace UnityEngine {

  public class Texture2D : Object {
    public Texture2D(int width, int height) {
      this.width = width;
    }

    public int width { get; }
  }

  public class Sprite : Object {
    public Texture2D texture { get; private set; }

    // The part of the texture that the sprite shows, in pixels.
    public Rect rect { get; private set; }

    // The sprite's extent in world units around its pivot.
    public Bounds bounds { get; private set; }

    // The pivot is a fraction of the rect: 0.5,0.5 centres the sprite on 0, 0,0.5 puts its left
    // edge on 0.
    public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot, float pixelsPerUnit) {
      Vector3 size = new Vector3(rect.width / pixelsPerUnit, rect.height / pixelsPerUnit, 0);
      Vector3 center = new Vector3((0.5f - pivot.x) * size.x, (0.5f - pivot.y) * size.y, 0);
      return new Sprite { texture = texture, rect = rect, bounds = new Bounds(center, size) };
    }
  }

  public class SpriteRenderer : Component {
    public Sprite sprite { get; set; }
  }

  public struct Rect {
    public float x, y, width, height;

    public Rect(float x, float y, float width, float height) {
      this.x = x;
      this.y = y;
      this.width = width;
      this.height = height;
    }
  }

  public struct Bounds {
    public Bounds(Vector3 center, Vector3 size) {
      this.center = center;
      this.size = size;
    }

    public Vector3 center { get; }

    public Vector3 size { get; }

    public Vector3 max {
      get { return new Vector3(center.x + size.x / 2, center.y + size.y / 2, center.z + size.z / 2); }
    }
  }
}
