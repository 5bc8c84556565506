/*
 * Empty marker interface, implemented by the Windows FakeScrollView class.
 */
using Xamarin.Forms;

namespace NewsApp
{
	public interface FakeScrollViewAbstract
	{
	}

}
