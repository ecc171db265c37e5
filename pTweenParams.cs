/// <summary>
/// What a pTween animates: a value (a number or a Vector3) from pFrom to pTo over
/// pTime seconds along the pEase curve. pUpdate names the method that gets the current value each
/// frame, pComplete the method called once at the end (both optional).
/// </summary>
public class pTweenParams
{
	public object pFrom;
	public object pTo;
	public float pTime;
	public pTween.EaseType pEase = pTween.EaseType.linear;
	public string pUpdate;
	public string pComplete;
}
