/*
 * Five currency codes and Credit, numbered 0 to 5 in declaration order.
 */
namespace WoTMaster.Utilities
{
   public enum Currency
   {
      RUB,
      UAH,
      USD,
      EUR,
      BYR,
      Credit
   }
}
