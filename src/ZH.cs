/*
 * An empty class: no fields and no members beyond the default constructor.
 */
namespace A
{
	public class ZH
	{
	}
}
