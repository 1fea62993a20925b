/*
 * Adds or updates shipping-cost lines on an order document. The shipping article is looked up by
 * number in the document's own session. With per-variation costs, each given structure position
 * gets one shipping line among its descendants; otherwise the document gets one top-level shipping
 * line. A line that already carries the article is reused; otherwise a new one is created,
 * attached and placed after its siblings. Either way it is set to quantity 1, the given price and
 * no discount. It returns true when done, and false if the article is missing or any exception was
 * logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorsanix.Business.Contracts.OrderMgmt;
using Lorsanix.Business.Contracts.OrderMgmt.DTO;
using Lorsanix.Business.Entities.OrderMgmt;
using Lorsanix.Data.Contracts;
using Lorsanix.Data.Contracts.ProductMgmt;
using Lorsanix.Framework;
using Lorsanix.Framework.Xpo;

namespace Lorsanix.Business.OrderMgmt
{
    public class ShippingCostsBusiness : IShippingCostsBusiness
    {
        public bool AddShippingCosts(ShippingCostRequest request)
        {
            var result = false;

            try
            {
                //Ermitteln des Produktes
                var repository = IoC.Resolve<IArticleRepository>(request.OrderMgmtHeader.Session);
                // The repository is resolved for the header's session, so the article belongs to
                // the same session as the document it is added to.
                var artikel = repository.Find(Entities.ProductMgmt.Artikel.Fields.Nr == request.ShippingCostsProductNumber);

                if (artikel == null)
                {
                    // No article means nothing is changed and false is returned.
                    return result;
                }

                // A new line takes what the edit views give an article line: the article's print text,
                // the document's VAT code and the article's rate on the document date.
                IOrderMgmtPosition CreatePosition()
                {
                    var position = request.OrderMgmtHeader.CreatePosition(artikel);
                    position.Text = artikel.Drucktext1;
                    position.MwstCode = request.OrderMgmtHeader.MwstCode;
                    position.MwstSatz = artikel.MwstGruppe.GetMwstSatz(request.OrderMgmtHeader.Datum);
                    return position;
                }

                if (request.ShippingCostBasedOnVariations.Any())
                {
                    foreach (var variation in request.ShippingCostBasedOnVariations)
                    {
                        IOrderMgmtStructurePosition key = variation.Key;
                        decimal costs = variation.Value;

                        //Getting a shippingCost position
                        var shippingCostPosition = key.GetDescendants(false).OfType<IOrderMgmtPosition>().Where(x => x.Produkt != null && x.Produkt.Nr == request.ShippingCostsProductNumber).FirstOrDefault();

                        //Checking whether or not position exists
                        if (shippingCostPosition == null)
                        {
                            shippingCostPosition = CreatePosition();
                            request.OrderMgmtHeader.AddDetail(shippingCostPosition);
                            shippingCostPosition.Parent = key;
                            // The new line is placed after the key's highest ordered child, e.g.
                            // children at 1, 2 and 5 give 6; a key with no children gives 1.
                            shippingCostPosition.Reihenfolge = key.Childs.Count > 0 ? (key.Childs.OfType<IHierachicalOrderMgmtPosition>().Max(x => x.Reihenfolge) + 1) : 1;
                        }

                        //Update position
                        shippingCostPosition.Menge = 1;
                        shippingCostPosition.Preis = costs;
                        shippingCostPosition.RabattProzent = 0;
                        // UpdateTotal runs after quantity, price and discount are set so the line
                        // total reflects all three.
                        shippingCostPosition.UpdateTotal();
                    }
                }
                else
                {
                    //Getting a shippingCost position
                    var shippingCostPosition = request.OrderMgmtHeader.Positions.OfType<IOrderMgmtPosition>().Where(x => x.Produkt != null && x.Produkt.Nr == request.ShippingCostsProductNumber).FirstOrDefault();

                    //Checking whether or not position exists
                    if (shippingCostPosition == null)
                    {
                        shippingCostPosition = CreatePosition();
                        request.OrderMgmtHeader.AddDetail(shippingCostPosition);
                        // The lookup above matches on Produkt, so setting it lets later calls find
                        // and update this line instead of adding another.
                        shippingCostPosition.Produkt = artikel;
                        // Ordering counts only top-level positions (Parent == null), e.g.
                        // top-level lines at 10 and 20 place the shipping line at 21.
                        var position = request.OrderMgmtHeader.Positions.Where(x => x.Parent == null);
                        shippingCostPosition.Reihenfolge = (position.Any())
                            ? position.Max(x => x.Reihenfolge) + 1
                            : 1;
                    }

                    //Update position
                    shippingCostPosition.Menge = 1;
                    // This branch uses the single ShippingCosts amount; per-variation amounts
                    // apply only in the branch above.
                    shippingCostPosition.Preis = request.ShippingCosts;
                    shippingCostPosition.RabattProzent = 0;
                    shippingCostPosition.UpdateTotal();
                }

                result = true;
            }
            catch (Exception ex)
            {
                // The exception is logged and turned into false; changes made to the document
                // before it occurred are not undone here.
                this.Log().Error("Can't add shipping costs.", ex);
                result = false;
            }

            return result;
        }
    }
}
