using System;
using System.Collections.Generic;
using SymeVia.Common.ValueProviders.Interfaces;
using SymeVia.ElementUtils;
using Autodesk.Revit.DB;

namespace SymeVia.BimCore.Services.ElementProviders;

/// <summary>
/// Returns a Revit document's elements for the type fixed at construction, so one filter can be
/// reused across documents through the value-provider interface.
/// </summary>
public class ElementsProviderOfType:
	IValueProvider<Document, List<Element>>
{
	private readonly Type _type;

	public ElementsProviderOfType(Type type)
	{
		_type = type;
	}

	public List<Element> Provide(Document doc)
	{
		// Each call queries the given document again, and this class keeps no result between
		// calls.
		return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
	}
}
