/*
 * Gathers the five dependencies a load operation uses, taking them through the primary constructor
 * and storing each in a public field.
 */
using ST.Save.ApplicationBusinessRules.GatewayInterface;
using ST.Save.ApplicationBusinessRules.PresenterInterface;
using ST.Save.FrameWorks_Drivers;

namespace ST.Save.ApplicationBusinessRules
{
    public class LoadInteractor(ILoadDataRepository loadDataRepository, CurrentSaveData currentSaveData,
        ISceneLoader sceneLoader, IGameTimeSaver gameTimeSaver, ISaveDataInitializer saveDataInitializer)
    {
        /// <summary>
        /// These fields are public and writable, so other code can swap a dependency after
        /// construction, and none of the arguments is checked for null.
        /// </summary>
        public ILoadDataRepository _loadDataRepository = loadDataRepository;
        public CurrentSaveData _currentSaveData = currentSaveData;
        public ISceneLoader _sceneLoader = sceneLoader;
        public IGameTimeSaver _gameTimeSaver = gameTimeSaver;
        public ISaveDataInitializer _saveDataInitializer = saveDataInitializer;
    }
}
