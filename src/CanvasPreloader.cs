/*
 * Holds an active flag and switches this game object on or off whenever the flag is set.
 */
using UnityEngine;

public class CanvasPreloader : MonoBehaviour{

  static string PRELOADER_PREFAB_PATH = "Prefabs/Globals/CanvasPreloader"; 
  bool isActive=false;
  public bool IsActive
  {
    get { return isActive; }
    set
    {
      isActive = value;
      gameObject.SetActive (isActive);
    }
  }
}
