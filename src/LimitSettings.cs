/// <summary>
/// Holds an integer limit and an enabled flag behind plain getter and setter methods.
/// </summary>
internal sealed class LimitSettings {
	private int limit;

	private bool enabled;

	public int GetLimit() {
		return limit;
	}

	public void SetLimit(int value) {
		limit = value;
	}

	public bool IsEnabled() {
		return enabled;
	}

	public void SetEnabled(bool value) {
		enabled = value;
	}
}
