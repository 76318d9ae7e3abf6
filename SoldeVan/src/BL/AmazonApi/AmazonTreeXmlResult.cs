/*
 * Two shapes of the same browse-tree report. The nested classes of AmazonTreeXmlResult are bound
 * by XmlSerializer to the report's element and attribute names and keep every leaf value as text,
 * while AmazonTreeXmlResultCalderel holds a flatter form with typed flags, plain child-id lists
 * and a parent id. Going from one to the other means turning text such as hasChildren into bool
 * and unwrapping the childNodes and refinementsInformation wrappers.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SoldeVan.BL.AmazonApi
{
    /// <summary>
    /// The browse-tree report (GET_XML_BROWSE_TREE_DATA) as GetCategories reads it: one Node per
    /// category with its path, children and refinements.
    /// </summary>
    public class AmazonTreeXmlResult
    {
        /// <summary>
        /// XmlRoot makes the serializer expect a document whose root element is named Result; a
        /// report with another root name does not deserialize into this class.
        /// </summary>
        [XmlRoot("Result")]
        public class Result
        {
            /// <summary>
            /// XmlElement on a list means the Node elements sit directly under Result, one list
            /// entry per Node element, with no wrapping collection element.
            /// </summary>
            [XmlElement("Node")]
            public List<Node> Node { get; set; }
        }

        public class Node
        {
            [XmlElement("browseNodeId")] public string BrowseNodeId { get; set; }
            [XmlElement("browseNodeName")] public string BrowseNodeName { get; set; }
            [XmlElement("browseNodeStoreContextName")] public string BrowseNodeStoreContextName { get; set; }
            [XmlElement("browsePathById")] public string BrowsePathById { get; set; }
            [XmlElement("browsePathByName")] public string BrowsePathByName { get; set; }
            /// <summary>
            /// Kept as the raw element text; the stored node holds the same flag as a bool.
            /// </summary>
            [XmlElement("hasChildren")] public string HasChildren { get; set; }
            /// <summary>
            /// The childNodes element is a wrapper, so the child ids are reached through
            /// ChildNodes.Id.
            /// </summary>
            [XmlElement("childNodes")] public ChildNodes ChildNodes { get; set; }
            [XmlElement("productTypeDefinitions")] public string ProductTypeDefinitions { get; set; }
            [XmlElement("refinementsInformation")] public RefinementsInformation RefinementsInformation { get; set; }
        }

        public class ChildNodes
        {
            /// <summary>
            /// Each id element under childNodes becomes one string, the browse node id of one
            /// child.
            /// </summary>
            [XmlElement("id")] public List<string> Id { get; set; }
        }

        public class RefinementsInformation
        {
            [XmlElement("refinementName")] public List<RefinementName> RefinementName { get; set; }
        }

        public class RefinementName
        {
            /// <summary>
            /// Read from the name attribute of refinementName, not from a child element.
            /// </summary>
            [XmlAttribute("name")] public string Name { get; set; }
            /// <summary>
            /// A refinement name can carry several refinementField elements, each a list entry.
            /// </summary>
            [XmlElement("refinementField")] public List<RefinementField> RefinementField { get; set; }
        }

        public class RefinementField
        {
            /// <summary>
            /// Accepted values arrive as one text value, not split into a list.
            /// </summary>
            [XmlElement("acceptedValues")] public string AcceptedValues { get; set; }
            [XmlElement("hasModifier")] public string HasModifier { get; set; }
            [XmlElement("refinementAttribute")] public string RefinementAttribute { get; set; }
        }
    }

    /// <summary>The categories of the browse-tree report as the program stores them (DBIslemleri.SetAmazonCategori).</summary>
    public class AmazonTreeXmlResultCalderel
    {
        public class Result
        {
            /// <summary>
            /// The flattened category list, one entry per report Node.
            /// </summary>
            public List<node> Nodes { get; set; }
        }

        public class node
        {
            public string BrowseNodeId { get; set; }
            public string BrowseNodeName { get; set; }
            public string BrowseNodeStoreContextName { get; set; }
            public string BrowsePathById { get; set; }
            public string BrowsePathByName { get; set; }
            /// <summary>
            /// Just the child ids, without the childNodes wrapper of the XML form.
            /// </summary>
            public List<string> ChildNodes { get; set; }
            public bool HasChildren { get; set; }
            public string ProductTypeDefinitions { get; set; }
            /// <summary>
            /// One entry per refinement, each holding the name and the field values on one object,
            /// where the XML nests a list of fields under each name.
            /// </summary>
            public List<refinementName> RefinementNames { get; set; }
            /// <summary>The parent category: the second-to-last id of the path, 0 at the top.</summary>
            public long _ParentNodeId { get; set; }
        }

        /// <summary>
        /// Flat refinement record: the name attribute and one field's accepted values, modifier
        /// flag and attribute together.
        /// </summary>
        public class refinementName
        {
            public string Name { get; set; }
            public string AcceptedValues { get; set; }
            /// <summary>
            /// Typed bool here, where the XML class keeps hasModifier as text.
            /// </summary>
            public bool HasModifier { get; set; }
            public string RefinementAttribute { get; set; }
        }
    }
}
