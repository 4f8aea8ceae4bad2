/*
 * Contract for an object with a settable Children list and an AddChild method.
 */
using System.Collections.Generic;

namespace Selnotor.TreeStructures {
	public interface IWithChildren<T> {
		IList<T> Children { get; set; }
		void AddChild(T child);
	}
}
