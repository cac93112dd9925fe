/*
 * Card action kinds with explicit codes 0 to 5, and card payment kinds numbered from 0.
 */
namespace EldeTro {
    public enum eCC_ActionType_t {
        Regular = 0
      , Athorized = 1
      , AthorizationOnly = 2
      , CardCheck = 3
      /// <summary>
      /// 04 
      /// </summary>
      ,CardCheck2_Auth = 4
      /// <summary>
      /// 05
      /// </summary>
      ,CardFill = 5

    }

    public enum eCC_PaymentType_t {
        Regular = 0
      , Payments
      , Credit
    }
}
