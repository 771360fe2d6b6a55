// Stand-in for NGUI's UILabel: a text widget; keeps the text and font the scripts set.
public class UILabel : UIWidget
{
	string mText = "";

	public UIFont font;

	public string text { get { return mText; } set { mText = value; } }
}
