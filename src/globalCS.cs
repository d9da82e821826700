/*
 * Holds the static flags the other scripts read, loading saved settings in Awake (writing defaults
 * on a first run) and resetting the per-scene flags in Start.
 */
using UnityEngine;

public class globalCS : MonoBehaviour {
	
	public static int	gFirstTimePlay;
	public static int gShowBar;
	public static int gMusicState;
	public static int gQuit;
	public static int gMenuReady;
	public static int startTimer;
	public static int gMemoryBestTime;
	
	public AudioClip[] uiSounds;
	public Transform audioTF;
	
	void Awake()
	{
		gFirstTimePlay	= PlayerPrefs.GetInt("EWA2_FirstTimePlay");	// gets the lastest state of this into global var
		
		// GetInt returns 0 when the key is absent, so a first run takes this branch.
		if(gFirstTimePlay < 1)
		{
			AudioSource.PlayClipAtPoint(uiSounds[0],audioTF.transform.position,1f);
			
			setupnewGame();
		}
		else
		{
			gMemoryBestTime 	= PlayerPrefs.GetInt("MemoryBestTimeEWA2");
			gMusicState				= PlayerPrefs.GetInt("MusicStateEWA2");
		}

	}
	
	// Use this for initialization
	void Start () {
		gShowBar 	= 0;
		gQuit 		= 0;
		gMenuReady	= 0;
		startTimer	= 0;
		// Menu items ignore hover until getMenuReady runs four seconds later.
		Invoke("getMenuReady",4f);
	}
	
	void setupnewGame()
	{
		PlayerPrefs.SetInt("EWA2_FirstTimePlay",1);

		gMemoryBestTime = 500;
		PlayerPrefs.SetInt("MemoryBestTimeEWA2",gMemoryBestTime);
		
		gMusicState	= 1; // Set sound on
		PlayerPrefs.SetInt("MusicStateEWA2",gMusicState);
	}
	
	void getMenuReady()
	{
		gMenuReady = 1;
	}
}
