using System;

namespace msclr
{
namespace interop
{
	/// <summary>
	/// Base of the nodes a marshal_context keeps for clean-up.
	/// </summary>
	internal class context_node_base
	{
	}
}
}
