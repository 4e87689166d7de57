/*
 * Detects and publishes changes to external-sourced entities of one type for synchronization. The
 * constructor looks up a sync setting by the entity class name, which supplies the outbound
 * request type and event id. IsChangeAsync compares the entity's current MD5 with the hash the
 * sync client has stored for the same provider and OutId. SetSyncItemAsync records the current
 * hash, so later checks compare against it. PushSyncAsync maps the entity to the configured
 * request type and publishes it through MessageCenter.
 */
using Rendanix.CAP;
using Rendanix.DataAccess.SqlSugar;
using Rendanix.DataSync.Client;
using Rendanix.DataSync.Options;
using Rendanix.DataSync.Request;
using Rendanix.Model;
using Rendanix.Model.Request;
using Rendanix.Service;
using Furion;
using Furion.DependencyInjection;
using Furion.FriendlyException;
using Mapster;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Rendanix.DataSync {

    public abstract class BaseSyncService<TDataEntity>
        : IService, ITransient, IPrivateDependency
        where TDataEntity : class, IDataEntity, IBaseId, IDeleted, IExternalEntity, new() {

        private readonly IServiceProvider _provider;

        private readonly ISyncItemsClient _syncItemsClient;
        private readonly ISqlSugarRepository<TDataEntity> _repository;

        private readonly SyncSetting? _syncSetting;

        private readonly Type _sourceType;

        private readonly Type _destinationType;

        private readonly string _syncEventId;

        public BaseSyncService(IServiceProvider provider) {
            _provider = provider;

            _syncItemsClient = _provider.GetRequiredService<ISyncItemsClient>();
            _repository = _provider.GetRequiredService<ISqlSugarRepository<TDataEntity>>();

            _sourceType = typeof(TDataEntity);

            IOptions<SyncSettingsOptions> options = provider.GetRequiredService<IOptions<SyncSettingsOptions>>();
            // The setting is keyed by the entity class name and is null when the options value or
            // that entry is absent.
            _syncSetting = options.Value?[_sourceType.Name];
            // The destination type and event id are assigned only for a valid setting, and
            // PushSyncAsync repeats this check before using them.
            if(_syncSetting != null && _syncSetting.IsValid()) {
                this._destinationType = _syncSetting.RequestType!;
                this._syncEventId = _syncSetting.EventId!;
            }
        }

        protected async Task<bool> IsChangeAsync(TDataEntity item, CancellationToken cancellationToken = default) {
            if(item == null) throw Oops.Oh(default(ErrorCode));

            var newMD5 = item.ToMD5();
            var oldMD5 = await _syncItemsClient.GetMD5Async(new GetOutRequest {
                TableName = (TableNames)_sourceType.Name,
                ProviderName = item.ProviderName,
                OutId = item.OutId,
            }, cancellationToken);

            // Case is ignored so upper- and lower-case hex digests match, and if the client
            // returns null, any non-null new hash counts as a change.
            return !string.Equals(newMD5, oldMD5, StringComparison.OrdinalIgnoreCase);
        }

        protected Task<bool> SetSyncItemAsync(TDataEntity item, CancellationToken cancellationToken = default) {
            if(item == null) throw Oops.Oh(default(ErrorCode));

            // The stored hash is computed from the entity at call time, so later IsChangeAsync
            // calls report changes made after this point.
            return _syncItemsClient.SetAsync(new SetSyncItemsRequest {
                TableName = _sourceType.Name,
                TableId = item.Id,
                ProviderName = item.ProviderName,
                OutId = item.OutId,
                DataMD5 = item.ToMD5(),
            }, cancellationToken);
        }

        /// <summary>
        /// 自动转发本地变化
        /// </summary>
        /// <param name="item">本地修改数据</param>
        /// <returns></returns>
        protected Task PushSyncAsync(TDataEntity item) {
            // Without a valid setting for this entity type, nothing is published.
            if(_syncSetting == null || !_syncSetting.IsValid()) return Task.CompletedTask;

            SyncRequest<object> req = new SyncRequest<object> {
                Id = item.Id,
                TableName = _sourceType.Name,
                BusinessId = item.BusinessId,
                ResultEventId = $"Rendanix.DataSync.{_sourceType.Name}:SetSyncResult",
                Data = item.Adapt(_sourceType, _destinationType),
                IsDeleted = item.IsDeleted,
            };

            return MessageCenter.PublishAsync(_syncEventId, req);
        }
    }
}
