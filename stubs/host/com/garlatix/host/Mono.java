package com.garlatix.host;

/**
 * Stand-in for the .NET for Android runtime's start-up: loads the host library (stubs/host/host.c),
 * which starts Mono in this JVM and calls C#. Its folder is named by the system property
 * garlatix.dotnet; the library belongs to the class loader of this class.
 */
public final class Mono {
    static {
        System.load(System.getProperty("garlatix.dotnet") + "/libgarlatixhost.so");
    }

    private Mono() {
    }

    /**
     * Calls the static C# method {@code string Method (IntPtr jnienv, IntPtr[] objects)}, named as
     * "Namespace.Type:Method", of the assembly in the garlatix.dotnet folder; a managed exception
     * comes back as a RuntimeException.
     */
    public static String call(String assembly, String method, Object... objects) {
        return invoke(System.getProperty("garlatix.dotnet") + "/" + assembly, method, objects);
    }

    private static native String invoke(String assemblyPath, String method, Object[] objects);
}
