// Stand-in for the native licence code: its status type alone.
namespace Forest.Licencje
{
	public class CNowyKodLicencji
	{
		public enum TStatus
		{
		}
	}
}
