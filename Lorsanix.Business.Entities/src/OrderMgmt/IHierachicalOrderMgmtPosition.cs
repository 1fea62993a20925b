using System;
using System.Collections;
using System.Collections.Generic;

namespace Lorsanix.Business.Entities.OrderMgmt
{
    /// <summary>
    /// Gemeinsames Interface für Auftragspositionen und Positionsgruppen.
    /// </summary>
    public interface IHierachicalOrderMgmtPosition
    {
        /// <summary>
        /// Identifies a position or group independently of its place in the hierarchy.
        /// </summary>
        Guid Id { get; set; }

        /// <summary>
        /// Die im Dokument festgelegte Reihenfolge. 
        /// </summary>
        int Reihenfolge { get; set; }

        /// <summary>
        /// Der Header der Lieferung
        /// </summary>
        IOrderMgmtHeader OrderMgmtHeader { get; }

        string Text { get; set; }

        /// <summary>
        /// Referenz auf eine Position, unter welche diese Position fällt.
        /// </summary>
        IHierachicalOrderMgmtPosition Parent { get; set; }

        /// <summary>
        /// Positionen, welche dieser Position untergeordnet sind.
        /// </summary>
        IList Childs { get; }

        /// <summary>
        /// Gibt eine Aufstellung der untergeordneten Positionen zurück.
        /// </summary>
        /// <param name="forDeletion">Wird forDeletion = true gesetzt, so werden auch Positionen, die eigentlich soft-deleted wurden, zurückgegeben.</param>
        IEnumerable<IHierachicalOrderMgmtPosition> GetDescendants(bool forDeletion = false);
    }
}
