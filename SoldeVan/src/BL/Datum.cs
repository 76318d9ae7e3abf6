/*
 * Carries one category record: its own numeric id, a name, its parent's id, a list of untyped path
 * entries, a leaf flag and a status string. Every property is a plain get/set over a backing field
 * and does no checks, so any value, including null strings or lists, is stored as given.
 */
using System.Collections.Generic;
using MarketPlace.Model;
using MarketPlace.Calderel.Urun;

namespace SoldeVan.BL
{
    public class Datum
    {
        int _categoryId;
        string _name;
        /// <summary>
        /// Holds the parent's id as a plain int, so an unset parent reads as 0.
        /// </summary>
        int _parentCategoryId;
        /// <summary>
        /// The element type is object, so entries have no compile-time shape; the list stays null
        /// until a caller assigns one.
        /// </summary>
        List<object> _paths;
        /// <summary>
        /// Reads false until assigned.
        /// </summary>
        bool _leaf;

        string _status;

        public int categoryId
        {
            get
            {
                return _categoryId;
            }

            set
            {
                _categoryId = value;
            }
        }

        public string name
        {
            get
            {
                return _name;
            }

            set
            {
                _name = value;
            }
        }

        public int parentCategoryId
        {
            get
            {
                return _parentCategoryId;
            }

            set
            {
                _parentCategoryId = value;
            }
        }

        public List<object> paths
        {
            get
            {
                return _paths;
            }

            set
            {
                _paths = value;
            }
        }

        public bool leaf
        {
            get
            {
                return _leaf;
            }

            set
            {
                _leaf = value;
            }
        }

        public string status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }
    }
}
