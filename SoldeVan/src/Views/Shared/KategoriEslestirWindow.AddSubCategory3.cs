/*
 * Builds OmniCategoryModel trees from three marketplace category trees, with one method per source
 * shape. Each method walks its source list depth-first, copies fields into a new node, recurses
 * into that node's children, then appends the node to the parent's subCategories, so source order
 * and nesting are kept.
 */
using MarketPlace.Model;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace SoldeVan.Views.Shared
{
    /// <summary>
    /// Interaction logic for KategoriEslestirWindow.xaml
    /// </summary>
    public partial class KategoriEslestirWindow : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Precondition: ustKategori.subCategories must already be a list, since children are added
        /// to it. A null or empty altKategoriler leaves the parent unchanged.
        /// </summary>
        void AddSubCategory3HB(ref OmniCategoryModel ustKategori, List<MarketPlace.Model.IdefixModels.SubCategory> altKategoriler)
        {
            if (altKategoriler != null)
            {
                if (altKategoriler.Count > 0)
                {
                    foreach (var altKat in altKategoriler)
                    {
                        OmniCategoryModel yeniAltKategori = new OmniCategoryModel();
                        yeniAltKategori.id = altKat.id;
                        yeniAltKategori.name = altKat.name;
                        yeniAltKategori.parentId = altKat.parentId;
                        // The list must exist before the recursive call, because that call adds
                        // the grandchildren into it.
                        yeniAltKategori.subCategories = new List<OmniCategoryModel>();
                        AddSubCategory3HB(ref yeniAltKategori, altKat.subs);
                        // The node is attached only after the recursion returns, so it is complete
                        // when added. A source tree three levels deep produces three nested calls,
                        // each adding one level.
                        ustKategori.subCategories.Add(yeniAltKategori);
                    }

                }
            }
        }
        void AddSubCategory3PTT(ref OmniCategoryModel ustKategori, List<SoldeVan.PttAVMServis.Category1> altKategoriler)
        {
            if (altKategoriler != null)
            {
                if (altKategoriler.Count() > 0)
                {
                    foreach (var altKat in altKategoriler)
                    {
                        OmniCategoryModel yeniAltKategori = new OmniCategoryModel();
                        // PTT ids go into code rather than id, and no parentId is set, so these
                        // nodes carry their identity only in code.
                        yeniAltKategori.code = altKat.id;
                        yeniAltKategori.name = altKat.name;
                        yeniAltKategori.subCategories = new List<OmniCategoryModel>();
                        AddSubCategory3PTT(ref yeniAltKategori, altKat.children);
                        ustKategori.subCategories.Add(yeniAltKategori);
                    }

                }
            }
        }
        void AddSubCategory3Dalrolor(ref OmniCategoryModel ustKategori, List<MarketPlace.Model.DalrolorModels.SubCategory> altKategoriler)
        {
            if (altKategoriler != null)
            {
                if (altKategoriler.Count > 0)
                {
                    foreach (var altKat in altKategoriler)
                    {
                        OmniCategoryModel yeniAltKategori = new OmniCategoryModel();
                        // Dalrolor id and parentId are cast to long to fit the shared model's
                        // fields.
                        yeniAltKategori.id = altKat.id;
                        yeniAltKategori.name = altKat.name;
                        yeniAltKategori.parentId = altKat.parentId;
                        yeniAltKategori.subCategories = new List<OmniCategoryModel>();
                        // Dalrolor nesting is read from subCategories on the source item, where
                        // the HB source uses subs.
                        AddSubCategory3Dalrolor(ref yeniAltKategori, altKat.subCategories);
                        ustKategori.subCategories.Add(yeniAltKategori);
                    }

                }
            }
        }
    }
}
