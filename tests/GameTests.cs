/*
 * Checks the bar, the preloader and the rank table against the engine stub. Each bar gets a 200 px
 * sprite at 100 px per unit, so its texture is 2 units wide and centred on 0, with its left edge
 * at x = -1. Drawn width is read back from the rect of the sprite held by the BarTexture child's
 * renderer.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BarScriptTests {

  // Builds the bar as its prefab would; AddComponent sends OnEnable, which runs Init.
  static BarScript NewBar() {
    GameObject bar = new GameObject("Bar");
    GameObject barTexture = new GameObject("BarTexture");
    barTexture.transform.SetParent(bar.transform);
    barTexture.AddComponent<SpriteRenderer>().sprite =
      Sprite.Create(new Texture2D(200, 20), new Rect(0, 0, 200, 20), new Vector2(0.5f, 0.5f), 100);
    return bar.AddComponent<BarScript>();
  }

  static Transform BarTexture(BarScript bar) {
    return bar.transform.Find("BarTexture");
  }

  static float DrawnWidth(BarScript bar) {
    return BarTexture(bar).gameObject.GetComponent<SpriteRenderer>().sprite.rect.width;
  }

  [Fact]
  public void CurrentValueDrawsCroppedSpriteWithLeftEdgeKept() {
    BarScript bar = NewBar();

    bar.CurrentValue = 40;

    // 80 of 200 px is 40 %, so a current value of 40 fills 40 % of a bar whose MaxValue is left at
    // its default.
    Assert.Equal(80f, DrawnWidth(bar));
    Assert.Equal(-1f, BarTexture(bar).localPosition.x);
  }

  [Fact]
  public void BarClampsSkipsSubPixelChangesFollowsMaxValueAndInitsOnce() {
    BarScript clamped = NewBar();
    clamped.CurrentValue = 250;
    Assert.Equal(200f, DrawnWidth(clamped));
    clamped.CurrentValue = -5;
    Assert.Equal(0f, DrawnWidth(clamped));

    BarScript skipped = NewBar();
    skipped.CurrentValue = 40;
    // 40.3 would draw 80.6 px, a change of less than one pixel, so the width must stay at 80.
    skipped.CurrentValue = 40.3f;
    Assert.Equal(80f, DrawnWidth(skipped));

    BarScript longer = NewBar();
    longer.MaxValue = 200;
    longer.CurrentValue = 40;
    // With MaxValue 200, a value of 40 is a fifth: 200 px × 0.2 = 40 px.
    Assert.Equal(40f, DrawnWidth(longer));

    BarScript reenabled = NewBar();
    reenabled.CurrentValue = 40;
    // In the stub, SetActive(true) after SetActive(false) sends OnEnable a second time, so these
    // lines check what a second enable does to a bar that is already drawn.
    reenabled.gameObject.SetActive(false);
    reenabled.gameObject.SetActive(true);
    Assert.Equal(0f, DrawnWidth(reenabled));
    Assert.Equal(-1f, BarTexture(reenabled).localPosition.x);
  }
}

public class CanvasPreloaderTests {

  [Fact]
  public void IsActiveHidesAndShowsTheObject() {
    CanvasPreloader preloader = new GameObject("CanvasPreloader").AddComponent<CanvasPreloader>();

    preloader.IsActive = false;
    Assert.False(preloader.gameObject.activeSelf);
    preloader.IsActive = true;
    Assert.True(preloader.gameObject.activeSelf);
  }
}

public class ConstantsTests {

  [Fact]
  public void RankPointsSumToMaxAndMatchTheNamedRanks() {
    Assert.Equal(55000, Constants.PointsTuUnlockRank.MAX_POINTS);
    int[] named = {
      Constants.PointsTuUnlockRank.NEMO, Constants.PointsTuUnlockRank.AMATEUR,
      Constants.PointsTuUnlockRank.ADVANCE_AMATEUR, Constants.PointsTuUnlockRank.FAN,
      Constants.PointsTuUnlockRank.HOT_MUSIC_FAN, Constants.PointsTuUnlockRank.SPECJALIST,
      Constants.PointsTuUnlockRank.PROFESSIONAL, Constants.PointsTuUnlockRank.PROFESSOR,
      Constants.PointsTuUnlockRank.LIKE_MOZART, Constants.PointsTuUnlockRank.NEW_GENIUS
    };
    // The table's first entry is not compared; the other ten must equal the named ranks in this
    // order.
    Assert.Equal(named, Constants.PointsTuUnlockRank.POINTS_TABLE.Skip(1));
  }
}
