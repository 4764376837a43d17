// Stand-in for the Unity engine's MonoBehaviour, which can't run here: only print, which the
// engine sends to its console and this writes to standard output.
namespace UnityEngine
{
	public class MonoBehaviour
	{
		public static void print(object message){
			System.Console.WriteLine(message);
		}
	}
}
