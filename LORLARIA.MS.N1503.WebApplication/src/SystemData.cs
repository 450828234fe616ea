namespace LORLARIA.MS.N1503.SystemData
{
	/// <summary>
	/// Keys under which the site's web components answer IsParamKey/GetParamKey (17 = IsConfirm, as
	/// the sibling sites' feedback components answer it).
	/// </summary>
	public enum ParamKeys : long
	{
		IsConfirm = 17
	}
}
