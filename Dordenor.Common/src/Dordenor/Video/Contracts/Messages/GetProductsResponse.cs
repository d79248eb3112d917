/*
 * Reply listing ProductResult entries, plus the inherited success or error Result.
 */
using System.Collections.Generic;
using Dordenor.Common;

namespace Dordenor.Video.Contracts.Messages
{
	public class GetProductsResponse : ServiceResponse
	{
		public List<ProductResult> Products { get; set; }
	}
}
