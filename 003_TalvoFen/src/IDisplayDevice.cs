/*
 * Contract for display elements that can be shown, removed, refreshed, disposed and styled.
 */
namespace TalvoFen
{
	public interface IDisplayDevice
	{
		void Present(IDisplayDevice control);
		void Remove(IDisplayDevice control);
		void Update();
		void Dispose();
		string Title { get; }
		System.Windows.Visibility Visibility { get; set; }
		System.Windows.Media.Brush Background { get; set; }
	}
}
