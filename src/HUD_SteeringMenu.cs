/*
 * Draws a full-screen steering selection menu with IMGUI: a background, a caption, a home button
 * and three side-by-side steering buttons. Start computes every rectangle once through the base
 * class's CalculateRects, adds a bottom banner component if none is set and shows it. OnGUI then
 * draws and handles clicks each frame while visible is true. Each steering button stores its
 * choice in GameSettings.STEERING_TYPE and loads scene index 2, and the home button loads scene
 * index 0.
 */
using UnityEngine;

public class HUD_SteeringMenu : HUD_SteeringMenu_Settings
{
    public int dep;
    AdvancedSelfBottomBanner bottomBanner = null;
    
    static HUD_SteeringMenu INSTANCE;

    void Start()
    {
        INSTANCE = this;
        // The rectangles must exist before the first OnGUI pass, because OnGUI reads all of them.
        CalculateRects();

        // The banner is created only when none is assigned, and it takes its GUI depth from dep.
        if(!bottomBanner)
        {
            bottomBanner = gameObject.AddComponent<AdvancedSelfBottomBanner>();
            bottomBanner.depth = dep;
        }
        ShowDelay();
    }
    void OnGUI()
    {
        if (!visible) return;

        GUI.DrawTexture(backgroundTextureRect, backgroundTexture);        
        GUI.DrawTexture(homeRect, homeTexture);
        GUI.DrawTexture(captionRect, captionTexture);

        // Each button has an empty label and sits over its drawn texture, so that texture's area
        // is the click target.
        if (GUI.Button(homeRect, string.Empty))
        {
			SoundClass.PlayClick ();
            Application.LoadLevel(0);
            
        }

        GUI.DrawTexture(button1Rect, button1Texture);
        GUI.DrawTexture(button2Rect, button2Texture);
        GUI.DrawTexture(button3Rect, button3Texture);

        if (GUI.Button(button1Rect, string.Empty))
        {
            GA.API.Design.NewEvent("Steering Type 1");
            SoundClass.PlayClick();
            // Buttons 1 to 3 map to steering types 0, 1 and 2, and the static setting is written
            // before scene index 2 is loaded so the choice carries over to that scene.
            GameSettings.STEERING_TYPE = 0;
            Application.LoadLevel(2); 
        }

        if (GUI.Button(button2Rect, string.Empty))
        {
            GA.API.Design.NewEvent("Steering Type 2");
            SoundClass.PlayClick();
            GameSettings.STEERING_TYPE = 1;
            Application.LoadLevel(2); 
        }

        if (GUI.Button(button3Rect, string.Empty))
        {
            GA.API.Design.NewEvent("Steering Type 3");
            SoundClass.PlayClick();
            
            GameSettings.STEERING_TYPE = 2;
            Application.LoadLevel(2);
        }
    }

    void ShowDelay()
    {
        if (bottomBanner)
        {
            bottomBanner.Show(false, "Steering");
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
public class HUD_SteeringMenu_Settings : HUD_Label 
{
    public Texture2D captionTexture;
	public Rect captionRect;
    public Texture2D backgroundTexture;
	public Rect backgroundTextureRect;

    public Texture2D homeTexture;
    public Rect homeRect;

	public Texture2D button1Texture;
    public Texture2D button2Texture;
    public Texture2D button3Texture;

    public Rect button1Rect;
    public Rect button2Rect;
    public Rect button3Rect;
    
    protected float horizontalMargin;
	protected float verticalMargin;
	private float topMargin;
    public bool visible = true;

    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }

	protected void CalculateRects()
	{
		this.backgroundTextureRect.width = Screen.width;
		this.backgroundTextureRect.height = Screen.height;

        horizontalMargin = Settings.scaleY(35);
		verticalMargin = Settings.scaleY(35);
        
        float headerHeight = Settings.scaleY(225);
        
        // The caption is centred horizontally and centred vertically in the header band. The home
        // square is centred in a header-height square at the top-left, so with unscaled values
        // both x and y are (225 − 140) / 2 = 42.5.
        this.captionRect = new Rect((Screen.width / 2f) - (Settings.scaleY(799.2f) / 2f), (headerHeight / 2f) - (Settings.scaleY(72f) / 2f), Settings.scaleY(799.2f), Settings.scaleY(72f));
        this.homeRect = new Rect((headerHeight / 2f) - (Settings.scaleY(140f) / 2f), (headerHeight / 2f) - (Settings.scaleY(140f) / 2f), Settings.scaleY(140f), Settings.scaleY(140f));

        topMargin = headerHeight;

        float gap = Settings.scaleY(80);

        // This is integer division, so an odd width such as 1081 gives 540.
        float cornerX = Screen.width/2;
        float cornerY = topMargin + Settings.scaleY(50);
        float itemSize = Settings.scaleY(420);

        // With s = itemSize and g = gap, button2 spans centre-s/2 to centre+s/2, and buttons 1
        // and 3 sit one gap beyond each edge, keeping the row of three symmetric about the screen
        // centre.
        this.button1Rect = new Rect(cornerX - itemSize - (itemSize / 2f) - gap , cornerY, itemSize, itemSize);
        // With unscaled values on a 1920-wide screen, the buttons start at x 250, 750 and 1250,
        // and the row ends at 1670, leaving 250 on each side.
        this.button2Rect = new Rect(cornerX - itemSize / 2f, cornerY, itemSize, itemSize);
        this.button3Rect = new Rect(cornerX + itemSize / 2f + gap, cornerY, itemSize, itemSize);
	}




}
