// Does the Unity engine's part for the three scripts: builds the objects as their prefabs would,
// adds the scripts (AddComponent sends OnEnable, which starts them) and sets their values.
using System;
using System.Globalization;
using UnityEngine;

GameObject bar = new GameObject("Bar");

GameObject Child(string name, float y) {
  GameObject child = new GameObject(name);
  child.transform.SetParent(bar.transform);
  child.transform.localPosition = new Vector3(0, y, 0);
  return child;
}

SpriteRenderer barRenderer = Child("BarTexture", 0).AddComponent<SpriteRenderer>();
barRenderer.sprite = Sprite.Create(new Texture2D(200, 20), new Rect(0, 0, 200, 20), new Vector2(0.5f, 0.5f), 100);
Child("GetPrize", 0.3f);
Child("Complete", 0.6f);
BarScript barScript = bar.AddComponent<BarScript>();

foreach (string value in args) {
  barScript.CurrentValue = float.Parse(value, CultureInfo.InvariantCulture);
  Console.WriteLine(FormattableString.Invariant(
    $"{barScript.CurrentValue} of {barScript.MaxValue} -> {barRenderer.sprite.rect.width} px"));
}

CanvasPreloader preloader = new GameObject("CanvasPreloader").AddComponent<CanvasPreloader>();
preloader.IsActive = false;
Console.WriteLine("preloader active: " + preloader.gameObject.activeSelf);
preloader.IsActive = true;
Console.WriteLine("preloader active: " + preloader.gameObject.activeSelf);

Console.WriteLine("points of all ranks: " + Constants.PointsTuUnlockRank.MAX_POINTS);
