using UnityEngine;
using System.Collections;


public class BarScript : MonoBehaviour {

  // Max value for bar (rightful side of bar would be this value)
  protected float maxValue = 100f;

  // Current value that we want to show on bar
  public float currentValue = 0f;

  // How often should bar refresh itself
  protected float updateTime = 0.1f;

  // This value is needed for making update only when value has changed
  protected float oldValue = -1f;

  // Helper value used to avoid pixelperfect aliasing
  protected float pixelsToUnits;

  // Local variable used to avoid redundant call
  protected SpriteRenderer barRenderer;

  // Sprite of bar used to create new, cutted sprite for additional use
  protected Sprite barSprite;

  // Texture of sprite, same as above
  protected Texture2D barTexture;

  // Optional child shown when a prize can be collected
  protected GameObject getPrize;

  // Optional child shown when the bar is complete
  protected GameObject complete;

  // If bar has a GetPrize child
  protected bool secondChild;

  // If bar has a Complete child
  protected bool thirdChild;

  // Y position of image with info about triggered event
  protected float PrizeOriginY;

  // Minimal value needed to destinguish one pixel from rest in length - makes less updates when small changes
  protected float minDelta;

  // Helper variable with pivot on left
  protected Vector3 helperVector;


  // Initialize all needed variables
  public virtual void Init() {
    // Pivot at the left edge and vertical middle, so a cropped sprite keeps its left side in
    // place.
    helperVector = new Vector2(0f, 0.5f);

    barRenderer = transform.Find("BarTexture").gameObject.GetComponent<SpriteRenderer>();

    // Store values that does not change during runtime
    barSprite = barRenderer.sprite;
    barTexture = barSprite.texture;

    // Calculate needed values
    pixelsToUnits = barSprite.rect.width / barSprite.bounds.size.x;
    // One pixel of texture width in value units, e.g. max 100 over a 200-pixel texture gives 0.5,
    // so changes under half a unit are skipped.
    minDelta = MaxValue / barTexture.width;

    // Shifts the sprite left by its right extent so that, with the left pivot set below, the bar
    // grows rightward from a fixed edge.
    barRenderer.gameObject.transform.localPosition -= new Vector3(barSprite.bounds.max.x, 0, 0);

    if (transform.FindChild("GetPrize")) {
      getPrize = transform.FindChild("GetPrize").gameObject;
      PrizeOriginY = getPrize.transform.localPosition.y;
      secondChild = true;
    }
    if (transform.FindChild("Complete")) {
      complete = transform.FindChild("Complete").gameObject;
      // When both children exist, this overwrites the GetPrize height, so PrizeOriginY ends up as
      // the Complete height.
      PrizeOriginY = complete.transform.localPosition.y;
      thirdChild = true;
    }
  }




  // Updates bar, refreshes value on screen
  public virtual void UpdateBar() {

    // Only update is different than before
    if (Mathf.Abs(oldValue - currentValue) > minDelta) {
      // Capture old Rect of sprite
      Rect helperRect = barSprite.rect;

      // Store previous value
      oldValue = currentValue;

      // Calculate width of bar in pixels
      float ratio = currentValue / maxValue;

      // Values below zero or above maxValue draw an empty or full bar instead of a negative or
      // overlong rect.
      ratio = Mathf.Clamp(ratio, 0, 1);

      // Crops from the left in texture pixels, e.g. 40 of 100 on a 200-pixel rect leaves 80
      // pixels.
      helperRect.width *= ratio;

      // A new sprite is built on every visible change; the texture itself is shared and never
      // copied here. The previous cropped sprite is destroyed, the original one is kept.
      Sprite helperSprite = Sprite.Create(barTexture, helperRect, helperVector, pixelsToUnits);

      if (barRenderer.sprite != barSprite) {
        Destroy(barRenderer.sprite);
      }
      barRenderer.sprite = helperSprite;

      helperSprite = null;
    }

  }


  // To get proper behaviors after returning from uGUI scene
  private void OnEnable() {
    // Init runs only once; re-enabling keeps the found renderer and the left shift of the sprite.
    if(!barRenderer){
      Init();
    }
   
    // Goes through the setter so the bar redraws, though a change no larger than minDelta still
    // leaves the old sprite.
    CurrentValue = 0;

  }




  // Coroutine for bar updating
  private IEnumerator UpdateCoroutine() {
    while (true) {
      yield return new WaitForSeconds(updateTime);
      Debug.Log("UpdateCoroutine");
      UpdateBar();
    }
  }

  #region Setters_and_Getters

  // Setters with logic
  public float MaxValue {
    get {
      return maxValue;
    }
    set {
      maxValue = value;
      // Requires Init to have run, since barTexture is null before that.
      minDelta = MaxValue / barTexture.width;
    }
  }

  // Just getters and setters
  public float UpdateTime {
    get {
      return updateTime;
    }
    set {
      updateTime = value;
    }
  }

  public float CurrentValue {
    get {
      return currentValue;
    }
    set {
      // Every assignment redraws at once, so the polling coroutine is not needed for updates.
      currentValue = value;
      UpdateBar();
    }
  }
  #endregion
}
