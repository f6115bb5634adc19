/// <summary>
/// Instance creates the stored T with new T() while it is null, then returns it.
/// </summary>
public class Singleton_My<T> where T : new()
{
	private static T m_Instance;

	public static T Instance
	{
		get
		{
			if (Singleton_My<T>.m_Instance == null)
			{
				Singleton_My<T>.m_Instance = new T();
			}
			return Singleton_My<T>.m_Instance;
		}
	}
}
