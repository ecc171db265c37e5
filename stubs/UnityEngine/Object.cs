// Stand-in for the engine: the placeholder until its classes are written.
namespace UnityEngine
{
	public class Object
	{
	}
}
