namespace App.Dialogs
{
    sealed partial class ExchangeTasksForm
    {
        private void TaskTreeNodeClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs args)
        {
            if ((int)SharedHolder051.Invoke(args) == BlobReader.ReadInt32(47084))
            {
                if (Holder73.Invoke(args) != null)
                {
                    if (InstanceHolder1442.Call(Singleton78.Invoke(Holder73.Invoke(args)), StringPool.ReadString(64528)))
                    {
                        ExchangeConnection request;
                        if ((object)Holder73.Invoke(args) is PseTreeNode)
                        {
                            request = DefaultRegistryHolder.Invoke((PseTreeNode)(object)Holder73.Invoke(args));
                            Dioptase.Invoke(logCopyItem, (SingletonHolder422.Invoke(request) ? 1 : 0) == BlobReader.ReadInt32(47088));
                            Dioptase.Invoke(logSaveItem, SingletonHolder422.Invoke(request));
                            Dioptase.Invoke(detailsEditItem, (SingletonHolder422.Invoke(request) ? 1 : 0) == BlobReader.ReadInt32(47092));
                            Dioptase.Invoke(logClearItem, (SingletonHolder422.Invoke(request) ? 1 : 0) == BlobReader.ReadInt32(47096));
                            return;
                        }

                        request = GetRepositoryForNode(Holder73.Invoke(args));
                        if ((object)Holder73.Invoke(args) is SearchFolderNode)
                        {
                            bool hostSetting = SingletonHolder26.Invoke(Zephyr.Invoke(tasksHost), StringPool.ReadString(10487));
                            SearchFolderNode folderNode = (object)Holder73.Invoke(args) as SearchFolderNode;
                            SharedCacheHolder.Invoke(gridRunItem, (Holder103.Call(ListenerMarker.Invoke(folderNode), StringPool.ReadString(1163)) ? BlobReader.ReadInt32(47104) : Yoke.Invoke(folderNode) == BlobReader.ReadInt32(47100) ? 1 : 0) != 0);
                            Dioptase.Invoke(gridRunItem, (!SingletonHolder422.Invoke(request) ? BlobReader.ReadInt32(47116) : ((int)InstanceHolder1292.Invoke(hostSetting, StringPool.ReadString(8541), StringPool.ReadString(34747)) == BlobReader.ReadInt32(47108) ? 1 : 0) == BlobReader.ReadInt32(47112) ? 1 : 0) != 0);
                            SharedCacheHolder.Invoke(gridEditItem, (Holder103.Call(ListenerMarker.Invoke(folderNode), StringPool.ReadString(1163)) ? BlobReader.ReadInt32(47124) : Yoke.Invoke(folderNode) == BlobReader.ReadInt32(47120) ? 1 : 0) != 0);
                            Dioptase.Invoke(gridEditItem, (!SingletonHolder422.Invoke(request) ? BlobReader.ReadInt32(47136) : ((int)InstanceHolder1292.Invoke(hostSetting, StringPool.ReadString(8541), StringPool.ReadString(34875)) == BlobReader.ReadInt32(47128) ? 1 : 0) == BlobReader.ReadInt32(47132) ? 1 : 0) != 0);
                            SharedCacheHolder.Invoke(gridDeleteItem, (Holder103.Call(ListenerMarker.Invoke(folderNode), StringPool.ReadString(1163)) ? BlobReader.ReadInt32(47144) : Yoke.Invoke(folderNode) == BlobReader.ReadInt32(47140) ? 1 : 0) != 0);
                            Dioptase.Invoke(gridDeleteItem, (!SingletonHolder422.Invoke(request) ? BlobReader.ReadInt32(47156) : ((int)InstanceHolder1292.Invoke(hostSetting, StringPool.ReadString(8541), StringPool.ReadString(34958)) == BlobReader.ReadInt32(47148) ? 1 : 0) == BlobReader.ReadInt32(47152) ? 1 : 0) != 0);
                            SharedCacheHolder.Invoke(gridViewLogItem, (Holder103.Call(ListenerMarker.Invoke(folderNode), StringPool.ReadString(1163)) ? BlobReader.ReadInt32(47164) : Yoke.Invoke(folderNode) == BlobReader.ReadInt32(47160) ? 1 : 0) != 0);
                            Dioptase.Invoke(gridViewLogItem, (!SingletonHolder422.Invoke(request) ? BlobReader.ReadInt32(47176) : ((int)InstanceHolder1292.Invoke(hostSetting, StringPool.ReadString(8541), StringPool.ReadString(35037)) == BlobReader.ReadInt32(47168) ? 1 : 0) == BlobReader.ReadInt32(47172) ? 1 : 0) != 0);
                            SharedCacheHolder.Invoke(gridCancelItem, (Holder103.Call(ListenerMarker.Invoke(folderNode), StringPool.ReadString(1163)) ? BlobReader.ReadInt32(47184) : Yoke.Invoke(folderNode) == BlobReader.ReadInt32(47180) ? 1 : 0) != 0);
                            Dioptase.Invoke(gridCancelItem, (!SingletonHolder422.Invoke(request) ? BlobReader.ReadInt32(47196) : ((int)InstanceHolder1292.Invoke(hostSetting, StringPool.ReadString(8541), StringPool.ReadString(34814)) == BlobReader.ReadInt32(47188) ? 1 : 0) == BlobReader.ReadInt32(47192) ? 1 : 0) != 0);
                            SharedCacheHolder.Invoke(gridResetItem, Holder103.Call(ListenerMarker.Invoke(folderNode), StringPool.ReadString(1163)));
                            Dioptase.Invoke(gridResetItem, (!SingletonHolder422.Invoke(request) ? BlobReader.ReadInt32(47208) : ((int)InstanceHolder1292.Invoke(hostSetting, StringPool.ReadString(8541), StringPool.ReadString(35104)) == BlobReader.ReadInt32(47200) ? 1 : 0) == BlobReader.ReadInt32(47204) ? 1 : 0) != 0);
                            SharedCacheHolder.Invoke(gridSelectAllItem, (!Holder103.Call(ListenerMarker.Invoke(folderNode), StringPool.ReadString(1163)) ? BlobReader.ReadInt32(47216) : (RowMarker.Invoke(request) ? 1 : 0) == BlobReader.ReadInt32(47212) ? 1 : 0) != 0);
                            Dioptase.Invoke(gridSelectAllItem, (!SingletonHolder422.Invoke(request) ? BlobReader.ReadInt32(47228) : ((int)InstanceHolder1292.Invoke(hostSetting, StringPool.ReadString(8541), StringPool.ReadString(35155)) == BlobReader.ReadInt32(47220) ? 1 : 0) == BlobReader.ReadInt32(47224) ? 1 : 0) != 0);
                            SharedCacheHolder.Invoke(gridPropertiesItem, (!Holder103.Call(ListenerMarker.Invoke(folderNode), StringPool.ReadString(1163)) ? BlobReader.ReadInt32(47236) : (RowMarker.Invoke(request) ? 1 : 0) == BlobReader.ReadInt32(47232) ? 1 : 0) != 0);
                            Dioptase.Invoke(gridPropertiesItem, (!SingletonHolder422.Invoke(request) ? BlobReader.ReadInt32(47248) : ((int)InstanceHolder1292.Invoke(hostSetting, StringPool.ReadString(8541), StringPool.ReadString(35210)) == BlobReader.ReadInt32(47240) ? 1 : 0) == BlobReader.ReadInt32(47244) ? 1 : 0) != 0);
                            SharedCacheHolder.Invoke(footerStopItem, Willow.Invoke(folderNode));
                            Dioptase.Invoke(footerStopItem, Willow.Invoke(folderNode));
                            SharedCacheHolder.Invoke(footerCloseItem, Willow.Invoke(folderNode));
                            Dioptase.Invoke(footerCloseItem, Willow.Invoke(folderNode));
                            SharedCacheHolder.Invoke(mainSplitterResetItem, (Holder103.Call(Singleton78.Invoke(Holder73.Invoke(args)), StringPool.ReadString(71665)) ? BlobReader.ReadInt32(47256) : (Holder103.Call(Singleton78.Invoke(Holder73.Invoke(args)), StringPool.ReadString(71688)) ? 1 : 0) == BlobReader.ReadInt32(47252) ? 1 : 0) != 0);
                            Dioptase.Invoke(mainSplitterResetItem, SingletonHolder422.Invoke(request));
                            return;
                        }

                        SharedCacheHolder.Invoke(gridRunItem, BlobReader.ReadInt32(47260) != 0);
                        SharedCacheHolder.Invoke(mainSplitterResetItem, BlobReader.ReadInt32(47264) != 0);
                    }
                }
            }
        }

        private void ShowTaskDetails(ExchangeConnection request)
        {
            gridController.LoadTask(RowMarker.Invoke(request), DefaultCatalogHolder.Invoke(request), SharedHolder064.Invoke(request), InstanceHolder1282.Invoke(request));
            ApplyConnectionState();
            Juggler.Invoke(taskGrid, BlobReader.ReadInt32(47380) != 0);
            Juggler.Invoke(detailsPanel3, BlobReader.ReadInt32(47384) != 0);
            Juggler.Invoke(detailsPanel, BlobReader.ReadInt32(47388) != 0);
            InstanceHolder0222.Invoke(InstanceHolder102.Invoke(detailsPanel));
            InstanceHolder1352.Invoke(InstanceHolder102.Invoke(detailsPanel), gridController);
        }
    }
}
