/*
 * Supplies the default synchronization settings: twelve entries, each keyed by a table name and
 * marked TypeConfig.Table. ListConfig is a separate settable list that GetDefaultConfigList
 * neither reads nor fills.
 */
using System;
using System.Collections.Generic;

namespace BSyncSetup.core
{
    public class SyncConfigList
    {
        public List<SyncConfig> ListConfig { get; set; }

        /// <summary>
        /// Builds a new list on every call, so a caller may change it without affecting later
        /// calls. Each value is today's date at midnight, formatted by DateTime.ToString in the
        /// current culture, so the text depends on the machine's regional settings.
        /// </summary>
        public List<SyncConfig> GetDefaultConfigList()
        {
            return new List<SyncConfig>()
            {
                new SyncConfig() { Key = "AdministradoraCartao", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "Cliente", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "Colecao", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "Estoque", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},                               
                new SyncConfig() { Key = "Filial", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "LojaFormaPgto", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "LojaPedido", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "Produto", Value = DateTime.Today.ToString(), Type = TypeConfig.Table},
                new SyncConfig() { Key = "ProdutoGrupo", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "ProdutoGrife", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "TipoPgto", Value = DateTime.Today.ToString(),Type = TypeConfig.Table},
                new SyncConfig() { Key = "Vendedor", Value = DateTime.Today.ToString(), Type = TypeConfig.Table},
            };
        }
    }
}
