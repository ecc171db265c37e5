// Stand-in for the social plug-in's request verbs.
namespace Prime31
{
	public enum HTTPVerb
	{
		GET,
		POST
	}
}
