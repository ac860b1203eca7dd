using UnityEngine;

public class PlayerChushi : MonoBehaviour {

    public static PlayerChushi playerchushiScirpts;

    public void Awake() {
        playerchushiScirpts = this;
    }
    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    /// <summary>
    /// Plain data holders filled in the inspector; this class reads none of these fields.
    /// </summary>
    public float[] playerLevelEXPX;
    public int playerlevel;
    public int[] jieduanLevelX;
    public int[] exps;
    public int[] LevelEXP;

}
