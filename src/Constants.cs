/*
 * Gathers the game's fixed settings into nested classes grouped by topic: platform and ad
 * identifiers, colors, tuning values, scene names, rank points, achievement targets and song
 * counts. Nothing here holds state that changes. Most members are compile-time constants, while
 * the colors and the points table are static fields created once, and MAX_POINTS is worked out
 * again on every read.
 */
using UnityEngine;
using System.Linq;



public class Constants {

  /// <summary>
  /// Being const, its value is copied into every use at compile time, so code that branches on it
  /// makes the other branch unreachable.
  /// </summary>
  public const bool IS_PRO=false;
  public const string ID_ANDROID_ADS = "YOUR_UNITY_ADS_ANDROID_GAME_ID";
  public const string ID_IOS_ADS = "YOUR_UNITY_ADS_IOS_GAME_ID";

  /// <summary>
  /// Ad identifiers, with separate names for rewarded and plain video placements and per-platform
  /// banner and interstitial units.
  /// </summary>
  public class Ads {
    public const string REWARDED_ADS_ID="rewardedVideo";
    public const string DEFAULT_ADS_ID="video";
    public const string BANNER_ANDROID="YOUR_ADMOB_BANNER_ANDROID_UNIT_ID";
    public const string BANNER_IOS="YOUR_ADMOB_BANNER_IOS_UNIT_ID";
    public const string FULL_AD_ANDROID="YOUR_ADMOB_INTERSTITIAL_ANDROID_UNIT_ID";
    public const string FULL_AD_IOS = "";
  }// class
	
  public class Colors {
    /// <summary>
    /// Each channel is written as a 0–255 byte divided by 255f to get Unity's 0–1 float range; for
    /// example, 199/255f is about 0.78. Alpha defaults to 1 when it is left out.
    /// </summary>
    public static Color whitePianoKeyColor = new Color (255/255f, 199/255f, 46/255f);
    public static Color blackPianoKeyColor = new Color (0/255f, 255/255f, 255/255f);

    /// <summary>
    /// The fourth argument is alpha: 194/255f is about 0.76, so this row color is partly
    /// transparent.
    /// </summary>
    public static Color selectedSongRowColor=new Color(0/255f, 255/255f, 255/255f,194/255f);

  }// class


  public class Others {
    
    //time in seconds
    //in smaller devices it should be smaller to the end of song, and in bigger it should be bigger
    public const float MOVE_KEYBOARD_TIME=2.8f;

    public const float CORRECTNESS_PERFECT_SONG=80f;

    public const float BUTTONS_VOLUME=0.15f;

    public const int ADS_REWARD=150;      
    public const int DAILY_REWARD=50;    

    public const string LEADERBOARD_ID="YOUR_LEADERBOARD_ID";
    public const string LINK_MARKET = "https://play.google.com/store/apps/details?id=pl.torvotor.pianokids";
    public const string LINK_PRO = "market://details?id=pl.torvotor.pianokidspro";
    public const string PRO_PACKAGE_NAME="pl.torvotor.pianokidspro";
	
  }// class

  /// <summary>
  /// Scene names kept as plain strings; nothing checks them against real scenes at compile time.
  /// </summary>
  public class Levels{

    public const string MENU="MainMenuScene";
    public const string GAME="GameScene";
    public const string SCORES="ScoresScene";
    public const string SETTINGS="SettingsScene";
    public const string LOADING="LoadingScene";
    public const string SHOP="ShopScene";
    public const string MULTIPLAYER="MultiplayerScene";
    public const string FOLDER="FolderScene";
    public const string MOREAPPS="MoreAppsScene";
    public const string TUTORIALS="TutorialsScene";
    public const string TRACKS = "TracksScene";
    public const string SPLASH_SCREEN="SplashScreenScene";

  }// class

  public class PointsTuUnlockRank {
        
    /// <summary>
    /// The leading 0 means the first rank needs no points, so index i holds the value for rank i,
    /// and the table has 11 entries for 10 named ranks.
    /// </summary>
    public static readonly int[] POINTS_TABLE=new int[]{0, NEMO, AMATEUR, ADVANCE_AMATEUR, FAN, HOT_MUSIC_FAN,
      SPECJALIST, PROFESSIONAL, PROFESSOR, LIKE_MOZART, NEW_GENIUS};
    /// <summary>
    /// Points to unlock each rank after the first, in the order of POINTS_TABLE.
    /// </summary>
    public const int NEMO=1000;
    public const int AMATEUR=2000;    
    public const int ADVANCE_AMATEUR=3000;
    public const int FAN=4000;       
    public const int HOT_MUSIC_FAN=5000;   
    public const int SPECJALIST=6000;  
    public const int PROFESSIONAL=7000;   
    public const int PROFESSOR=8000;    
    public const int LIKE_MOZART=9000;
    public const int NEW_GENIUS=10000;

    /// <summary>
    /// Recomputed with LINQ Sum on each read: 0 + 1000 + 2000 + … + 10000 = 55000.
    /// </summary>
    public static int MAX_POINTS { get { return POINTS_TABLE.Sum (); } } 
  }// class

  public class Achievements {
    /// <summary>
    /// Integer targets; several names share a value, such as 2 for each difficulty.
    /// </summary>
    public const int COMPLETED_ON_EASY = 2;
    public const int COMPLETED_ON_NORMAL = 2;
    public const int COMPLETED_ON_HARD = 2;
    public const int SHOPAHOLIC = 1;
    public const int ARTIST_1 = 2;
    public const int ARTIST_2 = 4;
    public const int ARTIST_3 = 6;
    public const int AMATEUR_1 = 10;
    public const int AMATEUR_2 = 50;
    public const int AMATEUR_3 = 100;

    public const string ID_MUSICIAN_1 = "YOUR_ACHIEVEMENT_ID_MUSICIAN_1";
    public const string ID_MUSICIAN_2 = "YOUR_ACHIEVEMENT_ID_MUSICIAN_2";
    public const string ID_MUSICIAN_3 = "YOUR_ACHIEVEMENT_ID_MUSICIAN_3";

    public const string ID_MASTER_1 = "YOUR_ACHIEVEMENT_ID_MASTER_1";
    public const string ID_MASTER_2 = "YOUR_ACHIEVEMENT_ID_MASTER_2";
    public const string ID_MASTER_3 = "YOUR_ACHIEVEMENT_ID_MASTER_3";

    public const string ID_SHOPAHOLIC = "YOUR_ACHIEVEMENT_ID_SHOPAHOLIC";

    public const string ID_ARTIST_1 = "YOUR_ACHIEVEMENT_ID_ARTIST_1";
    public const string ID_ARTIST_2 = "YOUR_ACHIEVEMENT_ID_ARTIST_2";
    public const string ID_ARTIST_3 = "YOUR_ACHIEVEMENT_ID_ARTIST_3";

    public const string ID_AMATEUR_1 = "YOUR_ACHIEVEMENT_ID_AMATEUR_1";
    public const string ID_AMATEUR_2 = "YOUR_ACHIEVEMENT_ID_AMATEUR_2";
    public const string ID_AMATEUR_3 = "YOUR_ACHIEVEMENT_ID_AMATEUR_3";

  }// class

  public class SongsCount
  {
    
    /// <summary>
    /// Five songs per difficulty, fifteen across all three.
    /// </summary>
    public const int EASY_SONGS_COUNT=5;
    public const int NORMAL_SONGS_COUNT=5;
    public const int HARD_SONGS_COUNT=5;
  }// class
}
