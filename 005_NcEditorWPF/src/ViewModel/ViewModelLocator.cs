/*
 * Sets up the MVVM Light IoC container and exposes its view models as instance properties for XAML
 * bindings. One Init overload has to run before any property is read: it initializes the
 * dispatcher helper and the message box manager, points ServiceLocator at SimpleIoc.Default,
 * registers a data service unless one exists, and then registers the account services and the view
 * models. The parameterless overload also subscribes to NcEditorNetEvent.NotifyMessageEvent.
 * Cleanup removes that handler and, when the new UI is active, cleans up the zone list view
 * models.
 */
using System;
using System.Windows;

using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using CommonServiceLocator;
using NcEditor;
using NcEditorNetEvent = NcEditor.NcEditorNetEvent;
using NcEditorWPF.Authentication;
using NcEditorWPF.Logic;
using NcEditorWPF.Message;
using NcEditorWPF.Model;
using NcEditorWPF.View.Update;

namespace NcEditorWPF.ViewModel
{
	/// <summary>
	/// This class contains static references to all the view models in the
	/// application and provides an entry point for the bindings.
	/// </summary>
	public class ViewModelLocator
	{
		/// <summary>
		/// Initializes static members of the <see cref="ViewModelLocator"/> class.
		/// </summary>
		public static void Init()
		{
			// DispatcherHelper.Initialize captures the current thread's dispatcher, so Init should
			// run on the UI thread for later DispatcherHelper calls to reach it.
			DispatcherHelper.Initialize();
            System.Windows.MessageBoxManager.Register();

			// Every property getter below resolves through ServiceLocator.Current, which works
			// only after this provider is set.
			ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

			// An IDataService already in the container is kept, so a caller can register its own
			// before Init.
			if (!SimpleIoc.Default.IsRegistered<IDataService>())
			{
				SimpleIoc.Default.Register<IDataService,NcEditorDataService>();
			}
            
            // InitAuthService runs before InitNormalViewModel, so the LoadAuthenticationInfo
            // message goes out before any view model is registered.
            InitAuthService();
	        InitNormalViewModel();
            
         
            // Only this overload wires net-layer notifications to NotifyMessage.OnNotifyMessage;
            // Init<TDataService> doesn't subscribe.
            NcEditorNetEvent.NotifyMessageEvent += new NcEditorNetEvent.NotifyMessageEventHandler(NotifyMessage.OnNotifyMessage);
		}

		/// <summary>
		/// Same setup as Init, but with a caller-chosen IDataService type and no NotifyMessageEvent
		/// subscription.
		/// </summary>
		public static void Init<TDataService>() where TDataService : class, IDataService
		{
			DispatcherHelper.Initialize();
            System.Windows.MessageBoxManager.Register();

			ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);

			if (!SimpleIoc.Default.IsRegistered<IDataService>())
			{
				SimpleIoc.Default.Register<IDataService, TDataService>();
			}

            InitAuthService();

            InitNormalViewModel();
		}

        /// <summary>
        /// viewmodel初始化
        /// </summary>
        public static void InitNormalViewModel()
        {
            SimpleIoc.Default.Register<CommonCommandService>();

			SimpleIoc.Default.Register<ProcessMsgHandleService>();

            // Passing true creates the instance at registration, as for MenuViewModel,
            // TubePart2DEditViewModel and AutoUseCraftViewModel; the other types are created on
            // their first GetInstance.
            SimpleIoc.Default.Register<MenuViewModel>(true);
            SimpleIoc.Default.Register<MainViewModel>();
			SimpleIoc.Default.Register<TubePart2DEditViewModel>(true);
			SimpleIoc.Default.Register<TubeTextureConfigViewModel>();
			SimpleIoc.Default.Register<LargeSmallWeldViewModel>();
			SimpleIoc.Default.Register<SpecialWeldViewModel>();
			SimpleIoc.Default.Register<LCWeldCrcViewModel>();
			SimpleIoc.Default.Register<TubeNormalEditViewModel>();
			SimpleIoc.Default.Register<AboutViewModel>();
            SimpleIoc.Default.Register<TubeRotateTruncateEditViewModel>();
            SimpleIoc.Default.Register<BevelSettingViewModel>();
            SimpleIoc.Default.Register<OverlimitDetectViewModel>();
            SimpleIoc.Default.Register<OverlimitDetect5AxisViewModel>();
            SimpleIoc.Default.Register<AdjustBevel5AxisViewModel>();
            SimpleIoc.Default.Register<TubePartMergeViewModel>();
			SimpleIoc.Default.Register<WeldHolePathViewModel>();
            SimpleIoc.Default.Register<OverArrisJiggleParamModel>();
			SimpleIoc.Default.Register<BellyPathOptimizeViewModel>();
            SimpleIoc.Default.Register<AutoUseCraftViewModel>(true);
            //多区工艺
            if (!SimpleIoc.Default.GetInstance<MainViewModel>().IsOldMfcUI)
            {
                // Reached only when MainViewModel, created by the GetInstance call above, reports
                // the new UI; otherwise these zone types are never registered and the ZonePartList
                // and ZoneResultList properties can't resolve.
                SimpleIoc.Default.Register<ZonePartListViewModel>();
                SimpleIoc.Default.Register<ZoneResultListViewModel>();
            }
        }

        /// <summary>
        /// 账户管理模块数据及事件初始化
        /// </summary>
        public static void InitAuthService()
        {
            // A pre-registered IUserService is kept; otherwise UserService is registered and
            // created immediately.
            if (!SimpleIoc.Default.IsRegistered<IUserService>())
            {
                SimpleIoc.Default.Register<IUserService, UserService>(true);
            }

            // Both dialogs are created right away, before the LoadAuthenticationInfo message at
            // the end of this method; view models registered later in InitNormalViewModel don't
            // exist yet when that message is sent.
            SimpleIoc.Default.Register<AccountManagerDialog>(true);

            SimpleIoc.Default.Register<CheckUpdataDialog>(true);
            
            //检查账户信息是否过期，自动登录
            Messenger.Default.Send<String>(null, "LoadAuthenticationInfo");
        }

        /// <summary>
        /// 获取数据源的实例
        /// </summary>
        public static IDataService GetDataService()
        {
            // Static access to the data service for code without a locator instance; it reads
            // SimpleIoc.Default directly and works once Init has registered IDataService.
            return SimpleIoc.Default.GetInstance<IDataService>();
        }

		/// <summary>
		/// Each property resolves on every read, and SimpleIoc returns the same cached instance for
		/// an unkeyed GetInstance, so bindings share one view model per type.
		/// </summary>
		public MainViewModel Main
		{
			get
			{
				return ServiceLocator.Current.GetInstance<MainViewModel>();
			}
		}

		public IDataService NcEditorDataService
		{
			get
			{
				return ServiceLocator.Current.GetInstance<IDataService>();
			}
		}

		public CommonCommandService CommandService
		{
			get
			{
				return ServiceLocator.Current.GetInstance<CommonCommandService>();
			}
		}

        public MenuViewModel Menu
        {
            get
            {
                return ServiceLocator.Current.GetInstance<MenuViewModel>();
            }
        }

        /// <summary>
        /// Resolves only after Init ran with IsOldMfcUI false, the same condition under which
        /// ZoneResultList is registered.
        /// </summary>
        public ZonePartListViewModel ZonePartList
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZonePartListViewModel>();
            }
        }

        public ZoneResultListViewModel ZoneResultList
        {
            get
            {
                return ServiceLocator.Current.GetInstance<ZoneResultListViewModel>();
            }
        }

        public TubePart2DEditViewModel TubePart2DEdit
		{
			get
			{
				return ServiceLocator.Current.GetInstance<TubePart2DEditViewModel>();
			}
		}

		public TubeTextureConfigViewModel TubeTextureConfig
		{
			get
			{
				return ServiceLocator.Current.GetInstance<TubeTextureConfigViewModel>();
			}
		}

		public LargeSmallWeldViewModel LargeSmallWeld
		{
			get
			{
				return ServiceLocator.Current.GetInstance<LargeSmallWeldViewModel>();
			}
		}

		public SpecialWeldViewModel SpecialWeld
		{
			get
			{
				return ServiceLocator.Current.GetInstance<SpecialWeldViewModel>();
			}
		}

		public LCWeldCrcViewModel LCWeldCrc
		{
			get
			{
				return ServiceLocator.Current.GetInstance<LCWeldCrcViewModel>();
			}
		}

		public TubeNormalEditViewModel TubeNormalEdit
		{
			get
			{
				return ServiceLocator.Current.GetInstance<TubeNormalEditViewModel>();
			}
		}

		public TubeRotateTruncateEditViewModel TubeRotateTruncate
		{
			get
			{
				return ServiceLocator.Current.GetInstance<TubeRotateTruncateEditViewModel>();
			}
		}

        public AboutViewModel CommandAbout
        {
            get
            {
                return ServiceLocator.Current.GetInstance<AboutViewModel>();
            }
        }

        public BevelSettingViewModel BevelSetting
        {
            get
            {
                return ServiceLocator.Current.GetInstance<BevelSettingViewModel>();
            }
        }

        public OverlimitDetectViewModel OverlimitDetection
        {
            get
            {
                return ServiceLocator.Current.GetInstance<OverlimitDetectViewModel>();
            }
        }

        public OverlimitDetect5AxisViewModel OverlimitDetection5Axis
        {
            get
            {
                return ServiceLocator.Current.GetInstance<OverlimitDetect5AxisViewModel>();
            }
        }

        public AdjustBevel5AxisViewModel AdjustBevel5Axis
        {
            get
            {
                return ServiceLocator.Current.GetInstance<AdjustBevel5AxisViewModel>();
            }
        }

        public TubePartMergeViewModel TubePartMerge
		{
			get
			{
				return ServiceLocator.Current.GetInstance<TubePartMergeViewModel>();
			}
		}

        public WeldHolePathViewModel WeldHolePath
		{
			get
			{
				return ServiceLocator.Current.GetInstance<WeldHolePathViewModel>();
			}
		}

		public BellyPathOptimizeViewModel BellyPathOptimize
		{
			get
			{
				return ServiceLocator.Current.GetInstance<BellyPathOptimizeViewModel>();
			}
		}

        /// <summary>
        /// Cleanup resolves MainViewModel, so it needs Init to have run; the zone view models are
        /// cleaned up only under the IsOldMfcUI condition that registered them.
        /// </summary>
        public static void Cleanup()
        {
            // A new delegate to the same static method equals the one added in Init, so -= removes
            // it; after Init<TDataService> there is no handler to remove and this does nothing.
            NcEditorNetEvent.NotifyMessageEvent -= new NcEditorNetEvent.NotifyMessageEventHandler(NotifyMessage.OnNotifyMessage);
            if (!SimpleIoc.Default.GetInstance<MainViewModel>().IsOldMfcUI)
            {
                SimpleIoc.Default.GetInstance<ZonePartListViewModel>().Cleanup();
                SimpleIoc.Default.GetInstance<ZoneResultListViewModel>().Cleanup();
            }
        }
	}
}
