/*
 * Chooses the loading-screen photo and its rotation in Awake. Choices are shared across instances
 * through static fields. A fresh random photo and rotation hook are picked only when the previous
 * screen did not ask to remember its photo and more than 10 seconds have passed since it was
 * shown. Otherwise the last photo and rotation are reused. Zombie mode always shows one fixed
 * photo.
 */
using UnityEngine;
using Zalvolio;
using UnityEngine.UI;

public class RandomLoadingPhoto : MonoBehaviour {
   [SerializeField]
   public int PhotoCount = 1;

   public bool IsRememberPhotoIdx = false;

   private static int lastPhotoIdx = 1;
   private static bool lastIsRememberPhotoIdx = false;
   private static int lastRotationIdx = 1;
   private static float lastShownTime = -20f;
   const float minIntervalForRandom = 10; // if time passed is short than min interval, unit: second
   const string ZombieModePhotoPath = "Textures/LoadingPhotos/Zombie";

   void Awake() {
      // Example: a screen shown at time 5 and another at 12 is only 7 seconds apart, so the second
      // reuses the first's picks. The initial -20 makes the first screen of a session random.
      bool willForceRandom = !lastIsRememberPhotoIdx && Time.time - lastShownTime > minIntervalForRandom;
      // The integer Random.Range excludes its maximum, so adding one lets PhotoCount itself be
      // picked.
      int photoIdx = willForceRandom ? Random.Range(1, PhotoCount+1) : lastPhotoIdx;

      // D3 pads the index to three digits, so 7 becomes "007".
      string path = string.Format("Textures/LoadingPhotos/{0:D3}", photoIdx);
      // The zombie mode always uses the single zombie photo, whatever index was picked.
      if (GameData.Instance.GameMode == Protocol.GameMode.GM_ZOMBIE) {
         path = ZombieModePhotoPath;
      }

      if ( Manager.Get<AssetsManager>() != null ) {
         Texture2D photoTex = Manager.Get<AssetsManager>().Load<Texture2D>(path);
         RawImage photoImage = transform.Find("Photo/Pic").GetComponent<RawImage>();
         photoImage.texture = photoTex;
      } 

      Transform rotationHooks = transform.Find("RotationHooks");
      int rotationCnt = rotationHooks.childCount;
      int rotationIdx = willForceRandom ? Random.Range(0, rotationCnt) : lastRotationIdx;
      Quaternion rot = rotationHooks.GetChild(rotationIdx).localRotation;
      Transform photoTrans = transform.Find("Photo");
      photoTrans.localRotation = rot;

      lastPhotoIdx = photoIdx;
      lastRotationIdx = rotationIdx;
      lastIsRememberPhotoIdx = IsRememberPhotoIdx;
      lastShownTime = Time.time;
   }
}
