// log4net reads its settings from FWUpgrade.exe.config.
[assembly: log4net.Config.XmlConfigurator]
