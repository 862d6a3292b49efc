// Part of the stand-in for SelroLia CAD (the host), which is not rebuilt: the C++ runtime start-up types of the mixed assembly (module load errors, unload handlers).
using System;

internal class ModuleLoadException : Exception
{
	public ModuleLoadException(string message)
		: base(message)
	{
	}

	public ModuleLoadException(string message, Exception innerException)
		: base(message, innerException)
	{
	}
}

internal class ModuleLoadExceptionHandlerException : ModuleLoadException
{
	public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
		: base(message, innerException)
	{
		NestedException = nestedException;
	}

	public Exception NestedException { get; }
}

internal class ModuleUninitializer
{
	internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

	internal void AddHandler(EventHandler handler)
	{
	}
}

internal class ThisModule
{
}

internal enum __scrt_native_startup_state
{
	__scrt_uninitialized,
	__scrt_initializing,
	__scrt_initialized
}
