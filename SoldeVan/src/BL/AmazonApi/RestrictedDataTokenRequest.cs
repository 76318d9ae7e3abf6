/*
 * Lists restricted resources and starts with an empty list, so Add needs no null check.
 */
using System.Collections.Generic;

namespace SoldeVan.BL.AmazonApi
{
    public class RestrictedDataTokenRequest
    {
        public List<Restrictedresource> restrictedResources { get; set; }= new List<Restrictedresource>();
    }
}
