// Stand-in for the Google Tag Manager plugin's singleton holder GTM_Singleton<T>: Instance is one
// object of T, made on first use.
public class GTM_Singleton<T> where T : new()
{
	static T instance;

	public static T Instance
	{
		get
		{
			if (instance == null) instance = new T();
			return instance;
		}
	}
}
