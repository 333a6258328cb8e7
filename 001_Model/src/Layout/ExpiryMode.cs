namespace Layout {
	/// <summary>
	/// How a license expires.
	/// </summary>
	enum ExpiryMode {
	}
}
