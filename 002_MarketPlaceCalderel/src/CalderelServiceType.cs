namespace MarketPlace.Calderel {
    /// <summary>
    /// Values are explicit, so renumbering would change stored or transmitted codes.
    /// </summary>
    public enum CalderelServiceType { 
        MemberService =  1,
        ProductService =  2,
        OrderService =  3,
        CustomService =  4,
        CalderelCustomService =  5,
    }
}
