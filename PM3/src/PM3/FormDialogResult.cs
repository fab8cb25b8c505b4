namespace PM3
{
	/// <summary>
	/// None means the dialog closed without a choice.
	/// </summary>
	public enum FormDialogResult
	{
		None,
		Close,
		Disconnect,
		ExitApplication
	}
}
