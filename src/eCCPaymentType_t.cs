/*
 * Card payment kinds numbered from 1, whereas eCC_PaymentType_t starts at 0.
 */
namespace EldeTro {
    public enum eCCPaymentType_t {
        Regular = 1,
        Payments = 2,
        Credit = 3
    }
}
