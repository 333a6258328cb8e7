namespace Layers {
	/// <summary>
	/// Key validator of a license.
	/// </summary>
	class KeyReader {
	}
}
