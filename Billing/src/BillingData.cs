/*
 * Nested partial class holding three public fields, with no behavior.
 */
namespace Billing
{
	public partial class BillingData
	{
		public partial class billList
		{
			/// <summary>
			/// Typed as object, so callers must cast it to use it.
			/// </summary>
			public object thisBillList;

			public BillingData.allFZZLIDS allFZZLID;

			public BillingData.allBills allBill;
		}
	}
}
