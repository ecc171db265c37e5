// Stand-in for the social plug-in's audience of published posts.
namespace Prime31
{
	public enum FacebookSessionDefaultAudience
	{
		FRIENDS
	}
}
