namespace JalsaTia
{
    //
    // Descriptive text: Card Types enum. Contains the valid values for card types.
    //
    public enum CreditCardTypeType
    {
        Visa,
        MasterCard,
        Discover,
        Amex,
        Switch,
        Solo,
        DinersClub,
        JCB,
        Unknown
    }  
}
