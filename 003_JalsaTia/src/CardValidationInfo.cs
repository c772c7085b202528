/*
 * Holds the outcome of a card number check: detected card type and validity.
 */
namespace JalsaTia
{
    public class CardValidationInfo
    {
        public CreditCardTypeType cardType;
        public bool isValidNumber;
    }
}
