// Stand-in for NGUI's UISlicedSprite: a nine-sliced sprite (the scripts only switch it on and off through enabled).
public class UISlicedSprite : UISprite
{
}
