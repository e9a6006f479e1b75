/*
 * Gives a model object a description string that can be read and written.
 */
using System;

namespace ZenteLor.Model;
public interface IDescribable
{
	String Description { get; set; }
}
