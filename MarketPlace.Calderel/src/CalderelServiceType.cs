namespace MarketPlace.Calderel {
    /// <summary>
    /// Selects which service path GetServiceUrl builds for a shop domain.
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
