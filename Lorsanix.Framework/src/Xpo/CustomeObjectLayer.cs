using System.Collections;
using System.Collections.Generic;
using System.Linq;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using DevExpress.Xpo.Metadata.Helpers;

using GalaSoft.MvvmLight.Messaging;

namespace Lorsanix.Framework.Xpo
{
    /// <summary>
    /// Klasse, die das <see cref="IObjectLayer"/>-Interface umsetzt und verschiedene Ereignisse 
    /// versendet.
    /// </summary>    
    public class CustomeObjectLayer : IObjectLayer, IObjectLayerProvider, IXPDictionaryProvider, IObjectLayerEx,
        IDataLayerProvider, ICommandChannel
    {
        /// <summary>
        /// Ein Objekt, um die Aufrufe von <see cref="CommitChanges"/> und 
        /// <see cref="CommitChangesAsync"/> zu synchronisieren.
        /// </summary>
        private readonly object lockObject = new object();

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="CustomeObjectLayer"/>-Klasse.
        /// </summary>
        /// <param name="dataLayer">Der Data-Layer, an den die Funktionalität weitergegeben wird.</param>
        public CustomeObjectLayer(IDataLayer dataLayer)
        {
            // The data layer is kept so IDataLayerProvider callers reach the same layer the
            // SimpleObjectLayer wraps.
            DataLayer = dataLayer;
            // Every IObjectLayer call is forwarded to this instance; this class only adds the
            // saved and deleted messages around commits.
            SimpleObjectLayer = new SimpleObjectLayer(dataLayer);
        }

        /// <summary>
        /// Holt die <see cref="SimpleObjectLayer"/> zu der Forwarded wird.
        /// </summary>
        public SimpleObjectLayer SimpleObjectLayer { get; }

        /// <summary>
        /// Sendet die veschiedenen eingentlichen Löschvorgänge.
        /// </summary>
        /// <param name="session">Die Session, zu der die Entitäten gehören.</param>
        /// <param name="fullListForDelete">Die Entitäten, für die gelöscht wird.</param>
        private void SendBusinessObjectDeleteMessages(Session session, ICollection fullListForDelete)
        {
            // A null or empty list sends nothing and registers no session handlers.
            if (fullListForDelete == null)
                return;

            if (fullListForDelete.Count == 0)
                return;

            // The lock serializes handler registration and direct sending between concurrent
            // commit calls on this layer.
            lock (lockObject)
            {
                // Inside an open transaction the deletion is not final yet, so the messages wait
                // for AfterCommitTransaction and are dropped if the commit fails.
                if (session.InTransaction)
                {
                    // Both handlers are declared first so each delegate can unsubscribe itself and
                    // its partner; whichever event fires removes both, so one commit never sends
                    // twice.
                    SessionManipulationEventHandler afterSessionCommitHandler = null;
                    SessionOperationFailEventHandler commitFailedHandler = null;
                    SessionManipulationEventHandler rollbackHandler = null;

                    afterSessionCommitHandler = new SessionManipulationEventHandler(
                        delegate (object s, SessionManipulationEventArgs e)
                        {
                            // Every entry is cast to BusinessEntity; any other element type throws
                            // an InvalidCastException inside the commit event.
                            foreach (var businessObject in fullListForDelete.Cast<BusinessEntity>())
                            {
                                // Sent twice: once with the entity type as token for listeners of
                                // that type only, once without a token for all listeners.
                                Messenger.Default.Send(new BusinessEntityDeletedMessage(businessObject.GetKeyValue()),
                                    businessObject.GetType());
                                Messenger.Default.Send(
                                    new BusinessEntityDeletedMessage(businessObject.GetKeyValue()));
                            }
                            session.AfterCommitTransaction -= afterSessionCommitHandler;
                            if (commitFailedHandler != null)
                                session.FailedCommitTransaction -= commitFailedHandler;
                            session.AfterRollbackTransaction -= rollbackHandler;
                        });

                    // On a failed commit nothing is sent, only the handlers are removed so a
                    // later commit does not send stale messages.
                    commitFailedHandler = new SessionOperationFailEventHandler(
                        delegate(object s, SessionOperationFailEventArgs e)
                        {
                            if (afterSessionCommitHandler != null)
                                session.AfterCommitTransaction -= afterSessionCommitHandler;
                            session.FailedCommitTransaction -= commitFailedHandler;
                            session.AfterRollbackTransaction -= rollbackHandler;
                        });

                    // A rollback removes the handlers the same way.
                    rollbackHandler = new SessionManipulationEventHandler(
                        delegate(object s, SessionManipulationEventArgs e)
                        {
                            session.AfterCommitTransaction -= afterSessionCommitHandler;
                            session.FailedCommitTransaction -= commitFailedHandler;
                            session.AfterRollbackTransaction -= rollbackHandler;
                        });

                    // Registered per call, so several commits within one transaction each add
                    // their own pair and each list is announced once after the commit.
                    session.FailedCommitTransaction += commitFailedHandler;
                    session.AfterCommitTransaction += afterSessionCommitHandler;
                    session.AfterRollbackTransaction += rollbackHandler;
                }
                else
                {
                    // Outside a transaction the commit above is already final, so the messages go
                    // out at once.
                    foreach (var businessObject in fullListForDelete.Cast<BusinessEntity>())
                    {
                        // Only the key is sent, not the entity, because the deleted object should
                        // not be used by receivers.
                        Messenger.Default.Send(new BusinessEntityDeletedMessage(businessObject.GetKeyValue()),
                            businessObject.GetType());
                        Messenger.Default.Send(new BusinessEntityDeletedMessage(businessObject.GetKeyValue()));
                    }
                }
            }
        }

        /// <summary>
        /// Sendet die verschiedenen Messages für die gespeicherten Objekte.
        /// </summary>
        /// <param name="session">Die Session, zu der die Objekte gehören.</param>
        /// <param name="completeListForSave">Die Objekte, die gespeichert wurden.</param>
        private void SendBusinessObjectSavedMessages(Session session, ICollection completeListForSave)
        {
            if (completeListForSave == null)
                return;

            if (completeListForSave.Count == 0)
                return;

            lock (lockObject)
            {
                // Same deferral as for deletions: saved messages go out only after the outer
                // transaction commits.
                if (session.InTransaction)
                {
                    SessionManipulationEventHandler afterSessionCommitHandler = null;
                    SessionOperationFailEventHandler commitFailedHandler = null;
                    SessionManipulationEventHandler rollbackHandler = null;

                    afterSessionCommitHandler = new SessionManipulationEventHandler(
                        delegate (object s, SessionManipulationEventArgs e)
                        {
                            foreach (var entity in completeListForSave.Cast<BusinessEntity>())
                            {
                                // The saved message carries the entity itself, first typed by its
                                // runtime type as token, then untyped for general listeners.
                                Messenger.Default.Send(new BusinessEntitySavedMessage(entity),
                                    entity.GetType());
                                Messenger.Default.Send(new BusinessEntitySavedMessage(entity));
                            }
                            session.AfterCommitTransaction -= afterSessionCommitHandler;
                            if (commitFailedHandler != null)
                                session.FailedCommitTransaction -= commitFailedHandler;
                            session.AfterRollbackTransaction -= rollbackHandler;
                        });

                    commitFailedHandler = new SessionOperationFailEventHandler(
                        delegate(object s, SessionOperationFailEventArgs e)
                        {
                            if (afterSessionCommitHandler != null)
                                session.AfterCommitTransaction -= afterSessionCommitHandler;
                            session.FailedCommitTransaction -= commitFailedHandler;
                            session.AfterRollbackTransaction -= rollbackHandler;
                        });

                    rollbackHandler = new SessionManipulationEventHandler(
                        delegate(object s, SessionManipulationEventArgs e)
                        {
                            session.AfterCommitTransaction -= afterSessionCommitHandler;
                            session.FailedCommitTransaction -= commitFailedHandler;
                            session.AfterRollbackTransaction -= rollbackHandler;
                        });

                    session.FailedCommitTransaction += commitFailedHandler;
                    session.AfterCommitTransaction += afterSessionCommitHandler;
                    session.AfterRollbackTransaction += rollbackHandler;
                }
                else
                {
                    // Outside a transaction the commit above is already final, so the messages go
                    // out at once.
                    foreach (var entity in completeListForSave.Cast<BusinessEntity>())
                    {
                        Messenger.Default.Send(new BusinessEntitySavedMessage(entity), entity.GetType());
                        Messenger.Default.Send(new BusinessEntitySavedMessage(entity));
                    }
                }
            }
        }

        /// <summary>
        /// Holt einen Wert, der angibt, ob die Schnittstelle in der Lage ist, Objekte von Sammlungen zu laden.
        /// </summary>
        /// <value>
        /// <c>true</c> wenn Objekte von Sammlungen geladen werden können, sonst <c>false</c>.
        /// </value>
        public bool CanLoadCollectionObjects
        {
            get { return ObjectLayer.CanLoadCollectionObjects; }
        }

        /// <summary>
        /// Speichert die angegebenen Objekte und versendet dabei Messages.
        /// </summary>
        /// <param name="session">Die Session, zu der die Objekte gehören.</param>
        /// <param name="fullListForDelete">Alle zu löschenden Objekte.</param>
        /// <param name="completeListForSave">Alle zu speichernden Objekte.</param>
        public void CommitChanges(Session session, ICollection fullListForDelete, ICollection completeListForSave)
        {
            // The commit runs first; if it throws, no messages are sent. Saved messages always go
            // out before deleted ones.
            ObjectLayer.CommitChanges(session, fullListForDelete, completeListForSave);
            SendBusinessObjectSavedMessages(session, completeListForSave);
            SendBusinessObjectDeleteMessages(session, fullListForDelete);
        }

        /// <summary>
        /// Speichert die angegebenen Objekte mittels Callback und versendet bei positivem Feedback die 
        /// dazugehörigen Messages.
        /// </summary>
        /// <param name="session">Die Session, zu der die Objekte gehören.</param>
        /// <param name="fullListForDelete">Alle zu löschenden Objekte.</param>
        /// <param name="completeListForSave">Alle zu speichernden Objekte.</param>
        /// <param name="callback">Der Callback, der nach Abschluss des Speicherns aufgerufen wird.</param>
        public void CommitChangesAsync(Session session, ICollection fullListForDelete, ICollection completeListForSave,
            AsyncCommitCallback callback)
        {
            // Messages are sent only when the callback reports no exception.
            ObjectLayer.CommitChangesAsync(session, fullListForDelete, completeListForSave,
                delegate(System.Exception ex)
                {
                    // The caller's callback runs before the messages, so its listeners see the
                    // commit result first; if it throws, no messages are sent.
                    callback(ex);
                    if (ex == null)
                    {
                        SendBusinessObjectSavedMessages(session, completeListForSave);
                        SendBusinessObjectDeleteMessages(session, fullListForDelete);
                    }

                });
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public void CreateObjectType(XPObjectType objectType)
        {
            ObjectLayer.CreateObjectType(objectType);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public Dictionary<XPClassInfo, XPObjectType> GetObjectLayerWideObjectTypes()
        {
            return ObjectLayer.GetObjectLayerWideObjectTypes();
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public ICollection[] GetObjectsByKey(Session session, ObjectsByKeyQuery[] queries)
        {
            return ObjectLayer.GetObjectsByKey(session, queries);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public IObjectMap GetStaticCache(XPClassInfo info)
        {
            return ObjectLayer.GetStaticCache(info);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public bool IsStaticType(XPClassInfo type)
        {
            return ObjectLayer.IsStaticType(type);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public object[] LoadCollectionObjects(Session session, XPMemberInfo refProperty, object ownerObject)
        {
            return ObjectLayer.LoadCollectionObjects(session, refProperty, ownerObject);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public ICollection[] LoadObjects(Session session, ObjectsQuery[] queries)
        {
            return ObjectLayer.LoadObjects(session, queries);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public void LoadObjectsAsync(Session session, ObjectsQuery[] queries, AsyncLoadObjectsCallback callback)
        {
            ObjectLayer.LoadObjectsAsync(session, queries, callback);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public PurgeResult Purge()
        {
            return ObjectLayer.Purge();
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public void RegisterStaticTypes(params XPClassInfo[] types)
        {
            ObjectLayer.RegisterStaticTypes(types);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public List<object[]> SelectData(Session session, ObjectsQuery query, CriteriaOperatorCollection properties,
            CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria)
        {
            return ObjectLayer.SelectData(session, query, properties, groupProperties, groupCriteria);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public void SelectDataAsync(Session session, ObjectsQuery query, CriteriaOperatorCollection properties,
            CriteriaOperatorCollection groupProperties, CriteriaOperator groupCriteria, AsyncSelectDataCallback callback)
        {
            ObjectLayer.SelectDataAsync(session, query, properties, groupProperties, groupCriteria, callback);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        public void SetObjectLayerWideObjectTypes(Dictionary<XPClassInfo, XPObjectType> loadedTypes)
        {
            ObjectLayer.SetObjectLayerWideObjectTypes(loadedTypes);
        }

        /// <summary>
        /// Speichert die angegebenen Entitäten mittels Callback.
        /// </summary>
        /// <param name="session">Die Session, zu der die Objekte gehören.</param>
        /// <param name="fullListForDelete">Alle zu löschenden Objekte.</param>
        /// <param name="completeListForSave">Alle zu speichernden Objekte.</param>
        /// <param name="callback">Der Callback, der nach Abschluss des Speicherns aufgerufen wird.</param>
        /// <returns>Ein Ergebnis über die Aktion.</returns>
        object IObjectLayer.CommitChangesAsync(Session session, ICollection fullListForDelete, 
            ICollection completeListForSave, AsyncCommitCallback callback)
        {
            // The explicit interface version sends the same messages as the public method.
            return ObjectLayer.CommitChangesAsync(session, fullListForDelete, completeListForSave,
                delegate(System.Exception ex)
                {
                    callback(ex);
                    if (ex == null)
                    {
                        SendBusinessObjectSavedMessages(session, completeListForSave);
                        SendBusinessObjectDeleteMessages(session, fullListForDelete);
                    }
                });
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        object IObjectLayer.LoadObjectsAsync(Session session, ObjectsQuery[] queries, 
            AsyncLoadObjectsCallback callback)
        {
            return ObjectLayer.LoadObjectsAsync(session, queries, callback);
        }

        /// <summary>
        /// Leitet den Aufruf an <see cref="ObjectLayer"/> weiter.
        /// </summary>
        object IObjectLayer.SelectDataAsync(Session session, ObjectsQuery query, 
             CriteriaOperatorCollection properties, CriteriaOperatorCollection groupProperties, 
            CriteriaOperator groupCriteria, AsyncSelectDataCallback callback)
        {
            return ObjectLayer.SelectDataAsync(session, query, properties, groupProperties, groupCriteria, callback);
        }

        /// <summary>
        /// Holt das <see cref="IObjectLayer"/>-Objekt, zu dem die Funktionalität weitergegeben wird.
        /// </summary>
        public IObjectLayer ObjectLayer => SimpleObjectLayer;

        /// <summary>
        /// Holt das <see cref="XPDictionary"/>-Objekt auf dem alle zustände des Datenlayers beruhen.
        /// </summary>
        public XPDictionary Dictionary => ((IXPDictionaryProvider)ObjectLayer).Dictionary;

        /// <summary>
        /// Holt das Auto Create Option-Flag, welches angibt, wie Änderungen an der Datenbankstruktur 
        /// gehandhabt werden.
        /// </summary>
        public AutoCreateOption AutoCreateOption => SimpleObjectLayer.AutoCreateOption;

        /// <summary>
        /// Holt die Datenbankverbindung.
        /// </summary> 
        public System.Data.IDbConnection Connection => SimpleObjectLayer.Connection;

        /// <summary>
        /// Lädt die verzögerten Properties für die angegebenen Objekte.
        /// </summary>
        /// <param name="session">Die Session, zu der die Objekte gehören.</param>
        /// <param name="objects">Eine Liste der Objekte.</param>
        /// <param name="property">Die zu ladenden Propertys.</param>
        /// <returns>Ein Ergebnis.</returns>
        public ObjectDictionary<object> LoadDelayedProperties(Session session, IList objects, XPMemberInfo property)
        {
            return SimpleObjectLayer.LoadDelayedProperties(session, objects, property);
        }

        /// <summary>
        /// Lädt die verzögerten Properties für das angegebene Objekte.
        /// </summary>
        /// <param name="session">Die Session, zu der das Objekt gehört.</param>
        /// <param name="theObject">Das Objekt.</param>
        /// <param name="props">Die zu ladenden Propterties.</param>
        /// <returns>Ein Ergebnis.</returns>
        public object[] LoadDelayedProperties(Session session, object theObject, MemberPathCollection props)
        {
            return SimpleObjectLayer.LoadDelayedProperties(session, theObject, props);
        }

        /// <summary>
        /// Tritt auf, wenn das Schema initialisiert wird.
        /// </summary>
        public event SchemaInitEventHandler SchemaInit
        {
            add { SimpleObjectLayer.SchemaInit += value; }
            remove { SimpleObjectLayer.SchemaInit -= value; }
        }

        /// <summary>
        /// Aktualsiert das Datenbankschema.
        /// </summary>
        /// <param name="dontCreateIfFirstTableNotExist">Wenn <c>true</c>, wird das Datenbankschema nicht 
        /// angelegt, falls die erste Tabelle nicht existiert.</param>
        /// <param name="types">Die zu ladenden Objekttypen.</param>
        /// <returns>Das Ergebnis der Aktualisierung.</returns>
        public UpdateSchemaResult UpdateSchema(bool dontCreateIfFirstTableNotExist, params XPClassInfo[] types)
        {
            return SimpleObjectLayer.UpdateSchema(dontCreateIfFirstTableNotExist, types);
        }

        /// <summary>
        /// Holt den Data-Layer an dem diese Funktionalität weitergegeben wird.
        /// </summary>
        public IDataLayer DataLayer { get; }

        /// <summary>
        /// Sendet einen Befehl an den <see cref="SimpleObjectLayer"/>.
        /// </summary>
        /// <param name="command">Der Befehl, der ausgeführt werden soll.</param>
        /// <param name="args">Die übergebenen Argumente.</param>
        /// <returns>Ein Ergebnis.</returns>
        public object Do(string command, object args)
        {
            // The cast assumes SimpleObjectLayer implements ICommandChannel; otherwise this throws
            // InvalidCastException.
            return ((ICommandChannel)SimpleObjectLayer).Do(command, args);
        }
    }
}
