/// <summary>
/// Only hides commands. Nothing here makes them visible again. The three stored flags are not read
/// by ApplyBarVisibility.
/// </summary>
sealed class BarVisibilityState
{
    private MainRibbonForm mainForm = MainRibbonForm.GetInstance();
    private bool firstBarVisible;
    public bool FirstBarVisible()
    {
        return firstBarVisible;
    }
    public void FirstBarVisible(bool x)
    {
        firstBarVisible = x;
    }
    private bool secondBarVisible;
    public bool SecondBarVisible()
    {
        return secondBarVisible;
    }
    public void SecondBarVisible(bool x)
    {
        secondBarVisible = x;
    }
    private bool thirdBarVisible;
    public bool ThirdBarVisible()
    {
        return thirdBarVisible;
    }
    public void ThirdBarVisible(bool x)
    {
        thirdBarVisible = x;
    }

	/// <summary>
	/// A true argument leaves that command's current visibility unchanged.
	/// </summary>
	public void ApplyBarVisibility(bool create, bool edit, bool delete)
	{
		if (create == false)
			this.mainForm.commandEw.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

		if (edit == false)
			this.mainForm.commandEo.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

		if (delete == false)
			this.mainForm.commandEn.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
	}
}
