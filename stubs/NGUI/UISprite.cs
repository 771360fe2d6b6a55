// Stand-in for NGUI's UISprite: an atlas sprite widget; keeps the sprite name the scripts set.
public class UISprite : UIWidget
{
	public string spriteName;
}
